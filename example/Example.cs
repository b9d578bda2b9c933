/*
 * Builds a maze asset sized by the two arguments, runs the inspector on a MouseUp and then a
 * Repaint event, and prints the x and y of each recorded vertex.
 */
#:project ../Maze.csproj
// The start: does the editor's part.
using UnityEngine;

MazeAsset mazeAsset = new() { width = int.Parse(args[0]), height = int.Parse(args[1]) };
MazeAssetCustomInspector inspector = new() { target = mazeAsset };
foreach (EventType type in new[] { EventType.MouseUp, EventType.Repaint }) {
    Event.current = new Event { type = type };
    inspector.OnInspectorGUI();
}
foreach (var vertex in GL.vertices) {
    Console.WriteLine($"{vertex.x} {vertex.y}");
}
