// Stands in for Unity's UnityEditor.
using UnityEngine;

namespace UnityEditor;

public class CustomEditorAttribute : System.Attribute {
    public CustomEditorAttribute(System.Type inspectedType) { }
}

public class Editor : ScriptableObject {
    public Object target;
    public virtual void OnInspectorGUI() { }
    /// <summary>
    /// Draws nothing in this stub, unlike Unity, where it draws the target's serialized fields.
    /// </summary>
    public void DrawDefaultInspector() { }
}
