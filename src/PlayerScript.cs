using UnityEngine;

public partial class PlayerScript : MonoBehaviour
{
    /// <summary>
    /// Subtracted from speed every fixed step, so the downward pull is the same at any frame rate.
    /// </summary>
    public float acceleration = 0.0001f;

    void Start()
    {
        // Every pipe is found by its exact object name in the scene; a renamed or missing object
        // leaves the field null and the FixedUpdate lookups below then throw.
        pipe = GameObject.Find("Pipe");
        pipe2 = GameObject.Find("Pipe2");
        pipe3 = GameObject.Find("Pipe3");
        pipe4 = GameObject.Find("Pipe4");
        pipe5 = GameObject.Find("Pipe5");
        pipe6 = GameObject.Find("Pipe6");
        pipe7 = GameObject.Find("Pipe7");
        pipe8 = GameObject.Find("Pipe8");
        pipe9 = GameObject.Find("Pipe9");
        pipedown1 = GameObject.Find("Pipedown1");
        pipedown2 = GameObject.Find("Pipedown2");
        pipedown3 = GameObject.Find("Pipedown3");
        pipeup2 = GameObject.Find("Pipeup2");
        pipeup3 = GameObject.Find("Pipeup3");
        camera = GameObject.Find("Camera");
        // Looks up Pipedown1 again; the result is the same object as the earlier lookup.
        pipedown1 = GameObject.Find("Pipedown1");
        pipe10 = GameObject.Find("Pipe10");
        pipe11 = GameObject.Find("Pipe11");
        pipe12 = GameObject.Find("Pipe12");
        pipe13 = GameObject.Find("Pipe13");
        pipe15 = GameObject.Find("Pipe15");
    }

    void FixedUpdate()
    {
        // Gravity: vertical speed drops by acceleration each step. From 0.1 it takes 1000 steps
        // at 0.0001 to reach zero, then goes negative and the player falls.
        speed = speed - acceleration;
        // The player always advances 0.1 units right per step; speed is the vertical move for
        // this step.
        gameObject.transform.Translate(0.1f, speed, 0);
        // The camera moves only horizontally by the same 0.1, so it stays level with the player's
        // forward progress but not its height.
        camera.transform.Translate(0.1f, 0, 0);
        // Holding the key resets speed every step it is held, so the player rises at a constant
        // 0.1 per step instead of building up speed.
        if (Input.GetKey(KeyCode.Space))
        {
            speed = 0.1f;
        }
        Collider2D playerCollider = gameObject.GetComponent<Collider2D>();
        Collider2D pipeCollider = pipe.GetComponent<Collider2D>();
        Collider2D pipe2Collider = pipe2.GetComponent<Collider2D>();
        Collider2D pipe3Collider = pipe3.GetComponent<Collider2D>();
        Collider2D pipe4Collider = pipe4.GetComponent<Collider2D>();
        Collider2D pipe5Collider = pipe5.GetComponent<Collider2D>();
        Collider2D pipe6Collider = pipe6.GetComponent<Collider2D>();
        Collider2D pipe7Collider = pipe7.GetComponent<Collider2D>();
        Collider2D pipe8Collider = pipe8.GetComponent<Collider2D>();
        Collider2D pipe9Collider = pipe9.GetComponent<Collider2D>();
        Collider2D pipedown1Collider = pipedown1.GetComponent<Collider2D>();
        Collider2D pipedown2Collider = pipedown2.GetComponent<Collider2D>();
        Collider2D pipedown3Collider = pipedown3.GetComponent<Collider2D>();
        Collider2D pipeup2Collider = pipeup2.GetComponent<Collider2D>();
        Collider2D pipeup3Collider = pipeup3.GetComponent<Collider2D>();
        Collider2D pipe10Collider = pipe10.GetComponent<Collider2D>();
        Collider2D pipe11Collider = pipe11.GetComponent<Collider2D>();
        Collider2D pipe12Collider = pipe12.GetComponent<Collider2D>();
        Collider2D pipe13Collider = pipe13.GetComponent<Collider2D>();
        Collider2D pipe15Collider = pipe15.GetComponent<Collider2D>();

        // Axis-aligned bounds are compared, not exact collider shapes, so a corner of the box can
        // count as a hit.
        if (playerCollider.bounds.Intersects(pipeCollider.bounds))
        {
            // Destroy takes effect after this step, so the remaining checks still run and
            // more than one can match in the same step.
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe2Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe3Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe4Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe5Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe6Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe7Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe8Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe9Collider.bounds))
        {
            Destroy(gameObject);
        }

        if (playerCollider.bounds.Intersects(pipedown1Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipedown2Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipedown3Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipeup2Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipeup3Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe10Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe11Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe12Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe13Collider.bounds))
        {
            Destroy(gameObject);
        }
        if (playerCollider.bounds.Intersects(pipe15Collider.bounds))
        {
            Destroy(gameObject);
        }
    }
}
