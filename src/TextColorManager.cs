/*
 * Sweeps a Text's color back and forth along a gradient.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextColorManager : MonoBehaviour
{
    private Text gameName;

    public Gradient textColors;

    public float colorChangeDuration = 15f;

    private void Start()
    {
        gameName = GetComponent<Text>();
    }
    private void Update()
    {
        // At time 22.5 with duration 15, 1.5 folds back to 0.5.
        float pingPongTime = Mathf.PingPong(Time.time / colorChangeDuration, 1);
        gameName.color = textColors.Evaluate(pingPongTime);
    }
}
