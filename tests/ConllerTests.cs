using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ConllerTests
{
    Image image;

    public ConllerTests()
    {
        Object.scene.Clear();
        this.image = new Image();
        this.image.transform.parent = new ImageConller().transform;
    }

    float XAfter(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            MonoBehaviour.Frame(0.02f);
        }
        return this.image.rectTransform.anchoredPosition.x;
    }

    [Fact]
    public void ClickReachesImageConller()
    {
        ButtonConller buttonConller = new ButtonConller();
        buttonConller.button = new Button();
        Assert.Equal(0, XAfter(1));
        buttonConller.button.onClick.Invoke();
        Assert.Equal(400, XAfter(0));
        Assert.Equal(150, this.image.rectTransform.sizeDelta.y);
    }

    [Fact]
    public void ImagesSlideOutAndBackThenStop()
    {
        XAfter(1);
        Object.FindObjectOfType<ImageConller>().OnReceive("");
        Assert.InRange(XAfter(20), -680, -660);
        float x = XAfter(30);
        Assert.InRange(x, -402, -399);
        Assert.Equal(x, XAfter(10));
    }
}
