// A stand-in for the Unity engine, with only what the scripts and Example.cs call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            return gameObject.components.OfType<T>().FirstOrDefault();
        }
    }

    public class GameObject
    {
        internal List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (var component in components)
            {
                // Finds only non-public parameterless methods, whereas Unity's SendMessage also
                // calls public ones.
                component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes)?.Invoke(component, null);
            }
        }
    }

    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type) { }
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height) { }
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            func(id);
            return clientRect;
        }
    }

    public static class GUILayout
    {
        public static string Clicked;

        public static bool Toggle(bool value, string text)
        {
            // Flips when the label equals Clicked, in place of Unity's drawn, clickable toggle.
            value ^= text == Clicked;
            Console.WriteLine((value ? "[x] " : "[ ] ") + text);
            return value;
        }

        public static void Label(string text)
        {
            Console.WriteLine(text);
        }
    }
}
