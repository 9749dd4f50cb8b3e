using UnityEngine;
using System.Collections;

public class Timer
{

    private static MonoBehaviour behaviour;



    public delegate void Task();

    /// <summary>
    /// Schedule the specified delay, task and behaviour.
    /// where Invoke 後不須做判斷，此方法自會在 obj 停用後無作用。
    /// </summary>
    /// <param name="_behaviour">Behaviour.</param>
    /// <param name="delay">Delay.</param>
    /// <param name="task">Task.</param>
    public static void Schedule(MonoBehaviour _behaviour, float delay, Task task)
    {

        behaviour = _behaviour;
        // The coroutine runs on the given behaviour, so the task never runs if that object is
        // disabled or destroyed first.
        behaviour.StartCoroutine(DoTask(task, delay));

    }

    private static IEnumerator DoTask(Task task, float delay)
    {

        // WaitForSeconds uses scaled time, so a zero timeScale holds the task back.
        yield return new WaitForSeconds(delay);
        task();
    }
}
