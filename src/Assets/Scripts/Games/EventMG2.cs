/*
 * Shows x2 when a 2D collider enters this trigger and hides it on exit.
 */
using UnityEngine;
using UnityEngine.UI;

public class EventMG2 : MonoBehaviour
{
    public GameObject x2;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
    public void OnTriggerEnter2D(Collider2D collision)
    {
        x2.SetActive(true);
    }
    private void OnTriggerExit2D(Collider2D other)
    {
        // Any exit hides x2, even if another collider still overlaps.
        x2.SetActive(false);
    }
}
