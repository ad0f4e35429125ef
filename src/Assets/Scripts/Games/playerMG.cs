/*
 * Moves the player each frame while W, A, S or D is held, at speed units per second scaled by
 * Time.deltaTime, along the player's own local axes.
 */
using UnityEngine;
using UnityEngine.UI;

public class playerMG : MonoBehaviour
{
    public GameObject player;
    public float speed = 1.5f;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Each key is checked on its own, so opposite keys cancel and W with D moves 1.5 up plus
        // 1.5 right per second.
        if (Input.GetKey(KeyCode.W))
        {
            player.transform.Translate(Vector2.up * Time.deltaTime * speed);

        }
        if (Input.GetKey(KeyCode.S))
        {
            player.transform.Translate(Vector2.down * Time.deltaTime * speed);

        }
        if (Input.GetKey(KeyCode.A))
        {
            player.transform.Translate(Vector2.left * Time.deltaTime * speed);

        }
        if (Input.GetKey(KeyCode.D))
        {
            player.transform.Translate(Vector2.right * Time.deltaTime * speed);

        }
    }
}
