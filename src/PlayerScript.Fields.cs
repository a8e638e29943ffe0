using UnityEngine;

public partial class PlayerScript : MonoBehaviour
{
    /// <summary>
    /// Vertical move of the current fixed step; nothing sets a starting value, so it begins at 0.
    /// </summary>
    public float speed;
    public GameObject pipe;
    public GameObject pipe2;
    public GameObject pipe3;
    public GameObject pipe4;
    public GameObject pipe5;
    public GameObject pipe6;
    public GameObject pipe7;
    public GameObject pipe8;
    public GameObject pipe9;
    public GameObject pipe10;
    public GameObject pipe11;
    public GameObject pipe12;
    public GameObject pipe13;
    public GameObject pipe15;
    public GameObject pipedown1;
    public GameObject pipedown2;
    public GameObject pipedown3;
    public GameObject pipeup2;
    public GameObject pipeup3;
    public GameObject camera;
}
