using UnityEngine;
using UnityEngine.UI;

public class BeginMG : MonoBehaviour
{
    public GameObject x1, x2, x3;
    /// <summary>
    /// Hides all three at scene start; nothing in this class shows them again.
    /// </summary>
    void Start()
    {
        x1.SetActive(false);
        x2.SetActive(false);
        x3.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
