/// <summary>
/// A maze room; its walls start active.
/// </summary>
public class MazeRoom {
    bool[] openWalls = new bool[4];

    public bool IsActiveWall(MazeWallEnum wall) {
        return !openWalls[(int)wall];
    }
    public void OpenWall(MazeWallEnum wall) {
        openWalls[(int)wall] = true;
    }
}
