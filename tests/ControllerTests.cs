/*
 * Each test clears the scene, parents one image under a new ImageController, and steps 0.02-second
 * frames to check where a click or OnReceive moves the image.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ControllerTests
{
    Image image;

    public ControllerTests()
    {
        // The scene list is static, so without clearing it, objects from earlier tests would still
        // get frames and be found by FindObjectOfType.
        Object.scene.Clear();
        this.image = new Image();
        this.image.transform.parent = new ImageController().transform;
    }

    /// <summary>
    /// Runs the given number of frames and returns the image's x, so zero frames reads x without
    /// advancing.
    /// </summary>
    float XAfter(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            MonoBehaviour.Frame(0.02f);
        }
        return this.image.rectTransform.anchoredPosition.x;
    }

    [Fact]
    public void ClickReachesImageController()
    {
        ButtonController buttonController = new ButtonController();
        buttonController.button = new Button();
        Assert.Equal(0, XAfter(1));
        buttonController.button.onClick.Invoke();
        Assert.Equal(400, XAfter(0));
        Assert.Equal(150, this.image.rectTransform.sizeDelta.y);
    }

    [Fact]
    public void ImagesSlideOutAndBackThenStop()
    {
        XAfter(1);
        Object.FindObjectOfType<ImageController>().OnReceive("");
        Assert.InRange(XAfter(20), -680, -660);
        float x = XAfter(30);
        Assert.InRange(x, -402, -399);
        Assert.Equal(x, XAfter(10));
    }
}
