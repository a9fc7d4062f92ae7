// Stand-in for the Unity engine: what the scripts call, plus a frame loop.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Unlike Unity's Vector2.Lerp, which clamps t to 0..1, this stub extrapolates when t falls
        /// outside that range.
        /// </summary>
        public static Vector2 Lerp(Vector2 a, Vector2 b, float t) => new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public class Object
    {
        public static List<Object> scene = new List<Object>();

        public Object()
        {
            scene.Add(this);
        }

        public static T FindObjectOfType<T>() => scene.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public RectTransform transform = new RectTransform();
    }

    public class RectTransform
    {
        public Vector2 anchoredPosition;
        public Vector2 sizeDelta;
        public RectTransform parent;

        public T[] GetComponentsInChildren<T>() => Object.scene.OfType<Component>().Where(component => component.transform.IsAtOrBelow(this)).OfType<T>().ToArray();

        bool IsAtOrBelow(RectTransform ancestor) => this == ancestor || this.parent?.IsAtOrBelow(ancestor) == true;
    }

    public class MonoBehaviour : Component
    {
        bool started;

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            foreach (MonoBehaviour behaviour in scene.OfType<MonoBehaviour>())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
                behaviour.Call("Update");
            }
        }

        /// <summary>
        /// Only non-public Start or Update run here, while Unity also calls public ones.
        /// </summary>
        void Call(string name) => this.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction listeners;

        public void AddListener(UnityAction call) => this.listeners += call;

        public void Invoke() => this.listeners?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public Events.UnityEvent onClick = new Events.UnityEvent();
    }

    public class Image : MonoBehaviour
    {
        public RectTransform rectTransform => this.transform;
    }
}
