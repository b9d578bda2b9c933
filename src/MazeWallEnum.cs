/// <summary>
/// A room's walls: Up is towards the larger y, Left towards the smaller x.
/// </summary>
public enum MazeWallEnum {
    Up,
    Down,
    Left,
    Right
}
