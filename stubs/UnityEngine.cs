// Stands in for Unity's UnityEngine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object { public static void DestroyImmediate(Object obj) { } }

public class ScriptableObject : Object {
    protected ScriptableObject() {
        // Runs a non-public OnEnable from the constructor, before any object-initializer values
        // are set; a public OnEnable is missed, though Unity calls either.
        GetType().GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

public class CreateAssetMenuAttribute : System.Attribute { }

/// <summary>
/// Always gives a new shader; Unity gives null for an unknown name.
/// </summary>
public class Shader { public static Shader Find(string name) => new Shader(); }

public class Material : Object {
    public Material(Shader shader) { }
    public void SetPass(int pass) { }
}

public record struct Vector2(float x, float y);

public record struct Rect(float width, float height);

public struct Color { public static Color black; }

public enum EventType { MouseUp, Repaint }

public class Event {
    public static Event current;
    public EventType type;
}

public static class GUI {
    public static void BeginClip(Rect position) { }
    public static void EndClip() { }
}

/// <summary>
/// True exactly when the current event is MouseUp, ignoring the text and where the pointer is;
/// Unity needs a click on the button.
/// </summary>
public static class GUILayout { public static bool Button(string text) => Event.current.type == EventType.MouseUp; }

public static class GUILayoutUtility {
    /// <summary>
    /// Gives just the maximum size, ignoring the minimums and the layout, unlike Unity's
    /// layout-computed rect.
    /// </summary>
    public static Rect GetRect(float minWidth, float maxWidth, float minHeight, float maxHeight) => new(maxWidth, maxHeight);
}

public static class GL {
    public const int LINES = 1;
    // The vertices since Begin, kept instead of drawn.
    public static List<(float x, float y, float z)> vertices = new();
    public static void PushMatrix() { }
    public static void PopMatrix() { }
    public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
    /// <summary>
    /// Clears instead of drawing, so vertices hold only the batch since the last Begin; the mode is
    /// ignored.
    /// </summary>
    public static void Begin(int mode) => vertices.Clear();
    public static void Vertex3(float x, float y, float z) => vertices.Add((x, y, z));
    public static void End() { }
}
