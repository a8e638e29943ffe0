using UnityEngine;
using Xunit;

// Each test gets a fresh instance, so a fresh scene from the example.
public class PlayerScriptTests
{
    /// <summary>
    /// NewScene clears the shared scene, destroyed list, held keys and clocks, so nothing carries
    /// over between tests.
    /// </summary>
    GameObject player = Program.NewScene();
    GameObject camera = GameObject.Find("Camera");

    // Frames of one 0.02 s fixed step each, unless deltaTime says otherwise.
    static void RunFrames(int count, float deltaTime = 0.02f)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.RunFrame(deltaTime);
        }
    }

    [Fact]
    public void PlayerMovesRightAndFallsFasterEachFrame()
    {
        RunFrames(50);
        Assert.Equal(5f, player.transform.position.x, 3);
        // Fifty steps expect a fall of 0.0001 × (1 + … + 50) = 0.1275.
        Assert.Equal(-0.0001f * 50 * 51 / 2, player.transform.position.y, 4);
    }

    [Fact]
    public void PlayerMovesAsFastAtAnyFrameRate()
    {
        // Four 1/30 s frames and sixteen 1/120 s frames both reach 0.133 s, so each completes six
        // fixed steps.
        RunFrames(4, 1 / 30f);
        Vector3 at30 = player.transform.position;
        player = Program.NewScene();
        RunFrames(16, 1 / 120f);
        Assert.Equal(at30, player.transform.position);
    }

    [Fact]
    public void CameraMovesRightAtItsHeight()
    {
        RunFrames(50);
        Assert.Equal(5f, camera.transform.position.x, 3);
        Assert.Equal(0f, camera.transform.position.y);
    }

    [Fact]
    public void HoldingSpaceClimbsATenthAFrame()
    {
        Input.SetKey(KeyCode.Space, true);
        RunFrames(2);
        float y = player.transform.position.y;
        RunFrames(10);
        Assert.Equal(y + 10 * (0.1f - 0.0001f), player.transform.position.y, 4);
    }

    [Fact]
    public void TouchingAnyPipeDestroysThePlayerAndStopsTheCamera()
    {
        foreach (string name in Program.PipeNames)
        {
            player = Program.NewScene();
            camera = GameObject.Find("Camera");
            GameObject.Find(name).transform.position = player.transform.position;
            RunFrames(1);
            Assert.Null(GameObject.Find("Player"));
            RunFrames(5);
            // The removed object keeps its last position: one 0.1 step before the collision.
            Assert.Equal(0.1f, player.transform.position.x);
            Assert.Equal(0.1f, camera.transform.position.x);
        }
    }
}
