// A plain stand-in for the Unity engine: only what src/ calls, plus Input.Step, one frame of play.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Statics {
    extension (Vector3) {
        public static Vector3 up => Vector3.UnitY;
        public static Vector3 forward => Vector3.UnitZ;
    }

    extension (Quaternion) {
        public static Quaternion identity => Quaternion.Identity;
    }
}

public enum KeyCode { A, C, D, S, W, X, Z, UpArrow, DownArrow, LeftArrow, RightArrow }

public enum ForceMode { Impulse }

public static class Time {
    public const float deltaTime = 0.02F;
}

public static class Input {
    static string[] now = [], last = [];

    public static bool GetKey (KeyCode key) => now.Contains (key.ToString ());

    public static bool GetKeyUp (KeyCode key) => GetButtonUp (key.ToString ());

    public static bool GetButtonUp (string buttonName) => last.Contains (buttonName) && !now.Contains (buttonName);

    public static void Step (params string[] names) {
        (last, now) = (now, names);
        foreach (var behaviour in MonoBehaviour.behaviours)
            behaviour.GetType ().GetMethod ("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (behaviour, null);
        foreach (var obj in GameObject.scene)
            if (obj.rigidbody != null)
                obj.transform.position += obj.rigidbody.velocity * Time.deltaTime;
        GameObject.scene.RemoveAll (obj => (obj.life -= Time.deltaTime) < 0);
    }
}

public class MonoBehaviour {
    public static List<MonoBehaviour> behaviours = [];

    public MonoBehaviour () => behaviours.Add (this);

    /// <summary>
    /// The copy keeps the original's name and gets a new Rigidbody with zero velocity, unlike
    /// Unity, which adds "(Clone)" to the name and copies component values.
    /// </summary>
    public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) =>
        new (original.name) { transform = { position = position, rotation = rotation }, rigidbody = original.rigidbody == null ? null : new () };

    public static void Destroy (GameObject obj, float t = 0) => obj.life = t;
}

public class Rigidbody {
    public Vector3 velocity;

    public void AddForce (Vector3 force, ForceMode mode) => velocity += force;
}

public class Transform {
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;

    public Vector3 right => Vector3.Transform (Vector3.UnitX, rotation);

    public void Translate (Vector3 translation) => position += Vector3.Transform (translation, rotation);

    public void Rotate (Vector3 axis, float angle) => rotation *= Quaternion.CreateFromAxisAngle (axis, angle * MathF.PI / 180);
}

public class GameObject {
    public static List<GameObject> scene = [];
    public string name;
    public Transform transform = new ();
    public Rigidbody rigidbody;
    public float life = float.PositiveInfinity;

    public GameObject (string name) {
        this.name = name;
        scene.Add (this);
    }

    /// <summary>
    /// Returns the rigidbody cast to T whatever T is, unlike Unity, which looks up a component of
    /// type T.
    /// </summary>
    public T GetComponent<T> () => (T)(object)rigidbody;
}
