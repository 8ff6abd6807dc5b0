// Stand-in for the Unity engine: only the members that src/ and example/ call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        internal readonly List<Component> components = new List<Component>();

        /// <summary>
        /// Only creates, links and registers the component; Unity's AddComponent would also run
        /// lifecycle calls such as Awake.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public Component GetComponent(Type type) => gameObject.components.Find(type.IsInstanceOfType);

        public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));
    }

    public class MonoBehaviour : Component
    {
    }

    public class Renderer : Component
    {
        public Material material;
    }

    public class Material
    {
        public string name;
    }

    public class ParticleEmitter : Component
    {
        public bool emit { get; set; }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
