using UnityEngine;

/// <summary>
/// Holds a maze of width x height rooms.
/// </summary>
[CreateAssetMenu]
public class MazeAsset : ScriptableObject {
    public int width = 10;
    public int height = 10;
    Maze maze;

    public void UpdateMaze() {
        maze = new Maze(width, height);
    }
    public Maze GetMaze() {
        return maze;
    }
}
