/// <summary>
/// A perfect maze: each room opens its Down or its Left wall, at random where it has both.
/// </summary>
public class Maze {
    int width;
    int height;
    /// <summary>
    /// Row-major: room (x, y) is at y * width + x, which is the index GetRoomIndex computes.
    /// </summary>
    MazeRoom[] rooms;

    public Maze(int width, int height) {
        this.width = width;
        this.height = height;
        rooms = new MazeRoom[width * height];
        System.Random random = new System.Random();
        for (int i = 0; i < rooms.Length; ++i) {
            rooms[i] = new MazeRoom();
            // Each room but room 0 opens one passage, on both sides, to an earlier room, so the
            // maze is a tree. Above row 0, the first column always goes Down; for example, with
            // width 5, room 5 opens to room 0.
            if (i >= width && (i % width == 0 || random.Next(2) == 0)) {
                rooms[i].OpenWall(MazeWallEnum.Down);
                rooms[i - width].OpenWall(MazeWallEnum.Up);
            } else if (i % width > 0) {
                rooms[i].OpenWall(MazeWallEnum.Left);
                rooms[i - 1].OpenWall(MazeWallEnum.Right);
            }
        }
    }
    public MazeRoom[] GetRooms() {
        return rooms;
    }
    public int GetMazeWidth() {
        return width;
    }
    public int GetMazeHeight() {
        return height;
    }
    public int GetRoomIndex(int x, int y) {
        return y * width + x;
    }
}
