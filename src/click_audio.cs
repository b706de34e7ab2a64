using UnityEngine;

public partial class click_audio : MonoBehaviour
{
    public GameObject mii1, mii2;
    public int mii_switch = 1; // mii1 starts shown
    public int is_longer;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        // Any value other than 0 or 1 makes clicks stop swapping images.
        if (mii_switch == 0)
        {
            mii1.SetActive(true);
            mii2.SetActive(false);
            mii_switch = 1;
        }
        else if (mii_switch == 1)
        {
            mii2.SetActive(true);
            mii1.SetActive(false);
            mii_switch = 0;
        }

        // Play restarts the clip from the beginning, so the music does not resume where the last
        // release paused it.
        is_longer = 0;
        GetComponent<AudioSource>().Play();
    }

    private void OnMouseUp()
    {
        GetComponent<AudioSource>().Pause();
    }
}
