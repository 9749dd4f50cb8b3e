/*
 * Binds the OverStory component of the UIDoggame package to typed fields: one graph, two movie
 * clips, images in groups, a text field and one transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_OverStory : GComponent
	{
		public GGraph m_n16;
		public GMovieClip m_n4;
		public GMovieClip m_n5;
		public GImage m_n10;
		public GImage m_n6;
		public GImage m_n7;
		public GImage m_n8;
		public GImage m_n9;
		public GGroup m_n17;
		public GImage m_n15;
		public GImage m_n14;
		public GGroup m_n18;
		public GImage m_n11;
		public GImage m_n12;
		public GImage m_n13;
		public GGroup m_n19;
		public GTextField m_n20;
		public GGroup m_n21;
		public Transition m_t1;
		public const string URL = "ui://nttwkbgrbsokd2uv";

		/// <summary>
		/// Builds a new instance from the package by name; the cast assumes the package maps that
		/// name to this class.
		/// </summary>
		public static UI_OverStory CreateInstance()
		{
			return (UI_OverStory)UIPackage.CreateObject("UIDoggame","OverStory");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Children are bound by index, so these positions must match the layout order in the
			// package; a type mismatch throws InvalidCastException here.
			m_n16 = (GGraph)GetChildAt(0);
			m_n4 = (GMovieClip)GetChildAt(1);
			m_n5 = (GMovieClip)GetChildAt(2);
			m_n10 = (GImage)GetChildAt(3);
			m_n6 = (GImage)GetChildAt(4);
			m_n7 = (GImage)GetChildAt(5);
			m_n8 = (GImage)GetChildAt(6);
			m_n9 = (GImage)GetChildAt(7);
			m_n17 = (GGroup)GetChildAt(8);
			m_n15 = (GImage)GetChildAt(9);
			m_n14 = (GImage)GetChildAt(10);
			m_n18 = (GGroup)GetChildAt(11);
			m_n11 = (GImage)GetChildAt(12);
			m_n12 = (GImage)GetChildAt(13);
			m_n13 = (GImage)GetChildAt(14);
			m_n19 = (GGroup)GetChildAt(15);
			m_n20 = (GTextField)GetChildAt(16);
			m_n21 = (GGroup)GetChildAt(17);
			m_t1 = GetTransitionAt(0);
		}
	}
}
