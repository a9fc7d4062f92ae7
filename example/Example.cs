using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

ImageConller imageConller = new ImageConller();
Image[] images = { new Image(), new Image(), new Image() };
foreach (Image image in images)
{
    image.transform.parent = imageConller.transform;
}
ButtonConller buttonConller = new ButtonConller();
buttonConller.button = new Button();
MonoBehaviour.Frame(0.02f);
buttonConller.button.onClick.Invoke();
for (int frame = 1; frame <= 50; frame++)
{
    MonoBehaviour.Frame(0.02f);
    if (frame % 5 == 0)
    {
        Console.WriteLine("frame " + frame + ": x = " + string.Join(", ", images.Select(image => (int)image.rectTransform.anchoredPosition.x)));
    }
}
