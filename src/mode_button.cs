/*
 * Toggles the scene between a normal and a cursed set of images, then points the click_button's
 * click_audio fields and AudioSource clip at the chosen set, so later presses handled by
 * click_audio alternate between that set's two images and play its music.
 */
using UnityEngine;

public partial class mode_button : MonoBehaviour
{
    /// <summary>
    /// False while the normal set is in use, true while the cursed set is.
    /// </summary>
    public bool mode;
    public GameObject button_img1, button_img2, mii1, mii2, mii1_cursed, mii2_cursed, click_button;
    public AudioClip mii_music, mii_music_cursed;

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
        if (!mode)
        {
            button_img1.SetActive(false);
            button_img2.SetActive(true);
            mii1_cursed.SetActive(true);
            mii1.SetActive(false);
            mii2.SetActive(false);
            // Swapping these references makes click_audio show and hide the cursed pair.
            click_button.GetComponent<click_audio>().mii1 = mii1_cursed;
            click_button.GetComponent<click_audio>().mii2 = mii2_cursed;
            click_button.GetComponent<AudioSource>().clip = mii_music_cursed;
            mode = true;
        }
        else if (mode)
        {
            button_img1.SetActive(true);
            button_img2.SetActive(false);
            mii1.SetActive(true);
            mii1_cursed.SetActive(false);
            mii2_cursed.SetActive(false);
            click_button.GetComponent<click_audio>().mii1 = mii1;
            click_button.GetComponent<click_audio>().mii2 = mii2;
            click_button.GetComponent<AudioSource>().clip = mii_music;
            mode = false;
        }
    }
}
