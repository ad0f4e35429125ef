using UnityEngine;
using UnityEngine.UI;

public partial class startbegin : MonoBehaviour
{
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
       if (Input.GetKey(KeyCode.F))
        {
            panel.SetActive(false);
        }
    }
}
