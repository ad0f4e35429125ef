using UnityEngine;
using UnityEngine.UI;

public partial class BeginMG : MonoBehaviour
{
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
