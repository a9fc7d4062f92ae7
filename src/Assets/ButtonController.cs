/*
 * Sets up a UI button so that each click sends a fixed string to an ImageController in the scene
 * through the CallbackMessage interface.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
public class ButtonController : MonoBehaviour
{
    public Button button;
    bool isRotate;
    public CallbackMessage<string> callback;
    private void Start()
    {
        this.button.onClick.AddListener(StartRotate);
        // Looked up once at Start; if the scene has no ImageController, this field is null.
        this.callback = FindObjectOfType<ImageController>();
    }

    private void Update()
    {
  
    }

    private void StartRotate()
    {
        this.isRotate = !this.isRotate;
        this.callback.OnReceive("发送消息");
    }
}

public interface CallbackMessage<T>
{
    void OnReceive(T message);
}
