/*
 * Tests the maze and its inspector preview. A MouseUp pass records no vertices, while a Repaint
 * pass records two per active wall. A walk through open walls from room 0 reaches every room, with
 * the wall count of a tree.
 */
using UnityEngine;
using Xunit;

public class MazeTests {
    static int CountActiveWalls(Maze maze) {
        return maze.GetRooms().Sum(room => Enum.GetValues<MazeWallEnum>().Count(room.IsActiveWall));
    }

    [Fact]
    public void PreviewDrawsEachActiveWallOnRepaint() {
        MazeAsset mazeAsset = new() { width = 4, height = 3 };
        MazeAssetCustomInspector inspector = new() { target = mazeAsset };
        Event.current = new Event { type = EventType.MouseUp };
        inspector.OnInspectorGUI();
        Assert.Empty(GL.vertices);
        Event.current.type = EventType.Repaint;
        inspector.OnInspectorGUI();
        Assert.Equal(2 * CountActiveWalls(mazeAsset.GetMaze()), GL.vertices.Count);
        Assert.Contains((1000f, 500f, 0f), GL.vertices);
    }

    [Fact]
    public void MazeJoinsEveryRoomByOnePath() {
        Maze maze = new Maze(5, 3);
        List<int> reached = new() { 0 };
        for (int i = 0; i < reached.Count; ++i) {
            for (int wall = 0; wall < 4; ++wall) {
                // The offsets follow the enum order Up, Down, Left, Right for width 5: +5, -5, -1,
                // +1.
                int room = reached[i] + new[] { 5, -5, -1, 1 }[wall];
                if (!maze.GetRooms()[reached[i]].IsActiveWall((MazeWallEnum)wall) && !reached.Contains(room)) {
                    reached.Add(room);
                }
            }
        }
        Assert.Equal(15, reached.Count);
        // Each of the 14 passages a 15-room tree needs opens two walls, so 60 - 28 = 32 stay
        // active.
        Assert.Equal(4 * 15 - 2 * 14, CountActiveWalls(maze));
        Assert.Empty(new Maze(0, 3).GetRooms());
    }
}
