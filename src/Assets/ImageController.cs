/*
 * Animates every child Image in two timed phases whenever a message arrives, and ignores the
 * message text. OnReceive snaps each image to x 400 at size 400x150 and starts a 0.5 s onward
 * phase. Update eases the images toward x -680 and size 800x300, then restarts the timer at 0.5 s
 * for a back phase that eases them toward x -400.
 */
using UnityEngine;
using UnityEngine.UI;
public class ImageController : MonoBehaviour,CallbackMessage<string>
{
    Image[] images;
    public bool onward = true;
    public float timer;
    void Start()
    {
        // Collected once, so Images added later are never animated.
        this.images = this.transform.GetComponentsInChildren<Image>();
    }
    private void Update()
    {
        if (this.timer > 0)
        {
            if (this.onward)
            {
                for (int i = 0; i < this.images.Length; i++)
                {
                    PlayOnwardAnim(this.images[i]);
                }
                // Checked before the decrement, so the onward phase lasts about 0.4 s.
                if (this.timer<0.1f)
                {
                    this.onward = false;
                    this.timer = 0.5f;
                }
            }else
            {
                for (int i = 0; i < this.images.Length; i++)
                {
                    PlayBackAnim(this.images[i]);
                }
            }
            this.timer -= Time.deltaTime;
        }
    }

    private void PlayOnwardAnim(Image image)
    {
        // With t = deltaTime*10 at 60 fps, each frame closes about 17% of the remaining gap.
        image.rectTransform.anchoredPosition = Vector2.Lerp(image.rectTransform.anchoredPosition, new Vector2(- 680, image.rectTransform.anchoredPosition.y), Time.deltaTime * 10);
        image.rectTransform.sizeDelta = Vector2.Lerp(image.rectTransform.sizeDelta, new Vector2(800, 300), Time.deltaTime * 5);
    }
    private void PlayBackAnim(Image image)
    {
        image.rectTransform.anchoredPosition = Vector2.Lerp(image.rectTransform.anchoredPosition, new Vector2(-400, image.rectTransform.anchoredPosition.y), Time.deltaTime * 10);
        image.rectTransform.sizeDelta = Vector2.Lerp(image.rectTransform.sizeDelta, new Vector2(800, 300), Time.deltaTime * 5);
    }

    public void OnReceive(string message)
    {
        this.timer = 0.5f;
        this.onward = true;
        for (int i = 0; i < this.images.Length; i++)
        {
            this.images[i].rectTransform.anchoredPosition = new Vector2(400, this.images[i].rectTransform.anchoredPosition.y);
            this.images[i].rectTransform.sizeDelta = new Vector2(400, 150);
        }
    }
}
