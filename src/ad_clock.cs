using UnityEngine;
using UnityEngine.Advertisements;

public partial class ad_clock : MonoBehaviour
{
    public float timer;
    public int test;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Accumulates real seconds across frames, so the interval does not depend on frame rate.
        timer += Time.deltaTime;

        if (timer >= 40)
        {
            // Past forty seconds this is checked every frame until an ad is ready, then the timer
            // restarts.
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
                timer = 0f;
                test++;
            }
        }
    }
}
