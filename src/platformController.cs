using UnityEngine;

public class platformController : MonoBehaviour
{
    public static platformController instance = null;

    void Awake()
    {
        // A second copy destroys itself, so only the first instance persists across scene loads.
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject); //保证第一次引用时（Awake）不会被销毁
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
