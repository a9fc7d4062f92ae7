/*
 * Builds a scene with an ImageController holding three images and a ButtonController, clicks the
 * button after one frame, then runs fifty 0.02-second frames and prints the images' x positions
 * every fifth frame.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

ImageController imageController = new ImageController();
Image[] images = { new Image(), new Image(), new Image() };
foreach (Image image in images)
{
    image.transform.parent = imageController.transform;
}
ButtonController buttonController = new ButtonController();
buttonController.button = new Button();
MonoBehaviour.Frame(0.02f);
buttonController.button.onClick.Invoke();
for (int frame = 1; frame <= 50; frame++)
{
    MonoBehaviour.Frame(0.02f);
    if (frame % 5 == 0)
    {
        Console.WriteLine("frame " + frame + ": x = " + string.Join(", ", images.Select(image => (int)image.rectTransform.anchoredPosition.x)));
    }
}
