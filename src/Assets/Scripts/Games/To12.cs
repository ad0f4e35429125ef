using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class To12 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
    public void OnTriggerEnter2D(Collider2D collision)
    {
        // Any collider entering loads build index 1, replacing the current scene.
        SceneManager.LoadScene(1);
    }
}
