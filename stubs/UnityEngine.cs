// A plain stand-in for the Unity engine: only what src/ and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }

public class Component
{
	public GameObject gameObject;
	public string tag => gameObject.tag;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class GameObject
{
	readonly List<Component> components = new();
	public string tag;
	public bool activeSelf { get; private set; } = true;
	public void SetActive(bool value) => activeSelf = value;
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public T AddComponent<T>() where T : Component, new()
	{
		var component = new T { gameObject = this };
		components.Add(component);
		Send(component, "Awake");
		return component;
	}

	/// <summary>
	/// A method that no component has is silently skipped here, unlike Unity, which by default logs
	/// an error.
	/// </summary>
	public void SendMessage(string methodName, object value) => components.ForEach(component => Send(component, methodName, value));

	static void Send(Component component, string methodName, params object[] args) =>
		component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
}
