/*
 * Shows x3 when a 2D collider enters this trigger and hides it on exit.
 */
using UnityEngine;
using UnityEngine.UI;

public class EventMG3 : MonoBehaviour
{
    public GameObject x3;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
    public void OnTriggerEnter2D(Collider2D collision)
    {
        x3.SetActive(true);
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        // Any exit hides x3, even if another collider still overlaps.
        x3.SetActive(false);
    }
}
