/*
 * Shows x1 while a 2D collider enters this trigger and hides it on exit.
 */
using UnityEngine;
using UnityEngine.UI;

public class EventMG1 : MonoBehaviour
{
    public GameObject x1;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
    public void OnTriggerEnter2D(Collider2D collision)
    {
        x1.SetActive(true);
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        // Any exit hides x1, even if another collider still overlaps.
        x1.SetActive(false);
    }
}
