using UnityEngine;
using UnityEngine.UI;


public class Exit : MonoBehaviour
{
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Holding E quits; Application.Quit is ignored when running in the editor.
        if (Input.GetKey(KeyCode.E))
        {
            Application.Quit();
        }
    }
}
