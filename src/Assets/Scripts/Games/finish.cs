/*
 * Shows f when a 2D collider enters this trigger, after which holding E quits the application and
 * R reloads scene 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class finish : MonoBehaviour
{
    public GameObject f;
    /// <summary>
    /// Zero until the first trigger entry sets it to 1; it is not cleared here.
    /// </summary>
    int reached;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (reached == 1)
        {
            if (Input.GetKey(KeyCode.E))
            {
                Application.Quit();
            }
            if (Input.GetKey(KeyCode.R))
            {
                SceneManager.LoadScene(0);
            }
        }
    }
    public void OnTriggerEnter2D(Collider2D collision)
    {
        f.SetActive(true);
        reached = 1;
    }
}
