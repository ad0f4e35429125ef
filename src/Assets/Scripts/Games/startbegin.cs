using UnityEngine;
using UnityEngine.UI;

public class startbegin : MonoBehaviour
{
    public GameObject panel;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Pressing F hides the panel; nothing here shows it again.
        if (Input.GetKey(KeyCode.F))
        {
            panel.SetActive(false);
        }
    }
}
