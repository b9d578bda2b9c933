/*
 * Custom Unity inspector for MazeAsset that adds an "Update Maze" button and, when the asset has a
 * maze with rooms, draws the maze walls as lines in a 500-pixel-high box under the default fields.
 * A material from the hidden colored shader is created on enable and destroyed on disable.
 * DebugMaze splits the box into equal cells, one per room, and DebugRoom adds a line for each
 * active wall.
 */
using UnityEngine;
using UnityEditor;



[CustomEditor(typeof(MazeAsset))]
public class MazeAssetCustomInspector : Editor {
    Material mat;
    void OnEnable() {
        InitializeShader();
    }
    void InitializeShader() {
        Shader shader = Shader.Find("Hidden/Internal-Colored");
        mat = new Material(shader);
    }
    void OnDisable() {
        DestroyMaterial();
    }
    void DestroyMaterial() {
        DestroyImmediate(mat);
    }

    public override void OnInspectorGUI() {
        DrawDefaultInspector();
        MazeAsset mazeAsset = (MazeAsset)target;
        if (GUILayout.Button("Update Maze")) {
            mazeAsset.UpdateMaze();
        }
        if (mazeAsset.GetMaze() != null && mazeAsset.GetMaze().GetRooms() != null) {
            DebugMaze(mazeAsset.GetMaze());
        }
    }

    void DebugMaze(Maze maze) {
        // The rect is reserved on every event so layout stays consistent, but GL drawing happens
        // only during Repaint.
        Rect rect = GUILayoutUtility.GetRect(10, 1000, 500, 500);
        if (Event.current.type == EventType.Repaint) {
            MazeRoom[] rooms = maze.GetRooms();
            Vector2 roomSize = GetRoomSize(rect, maze.GetMazeWidth(), maze.GetMazeHeight());
            // Clipping makes coordinates local to the rect, so cell offsets start at zero.
            GUI.BeginClip(rect);

            GL.PushMatrix();
            // Clears depth only; the existing color is left as is.
            GL.Clear(true, false, Color.black);
            mat.SetPass(0);
            GL.Begin(GL.LINES);
            for (int y = 0; y < maze.GetMazeHeight(); ++y) {
                for (int x = 0; x < maze.GetMazeWidth(); ++x) {
                    DebugRoom(rooms[maze.GetRoomIndex(x, y)], GetRoomOffset(roomSize, x, y), roomSize);
                }
            }
            GL.End();
            GL.PopMatrix();

            GUI.EndClip();
        }
    }
    Vector2 GetRoomSize(Rect rect, int width, int height) {
        // Example: a 500-wide rect and a 10-room-wide maze give 50-pixel cells; zero width or
        // height divides by zero.
        return new Vector2(rect.width/width, rect.height/height);
    }
    Vector2 GetRoomOffset(Vector2 roomSize, int x, int y) {
        // With 50-pixel cells, x = 3 starts at 150.
        return new Vector2(roomSize.x * x, roomSize.y * y);
    }
    void DebugRoom(MazeRoom mazeRoom, Vector2 roomOffset, Vector2 roomSize) {
        // Under GL.LINES each pair of vertices is one segment; Up uses the cell's larger y edge
        // and Down its offset y.
        if (mazeRoom.IsActiveWall(MazeWallEnum.Up)) {
            GL.Vertex3(roomOffset.x, roomOffset.y + roomSize.y, 0f);
            GL.Vertex3(roomOffset.x + roomSize.x, roomOffset.y + roomSize.y, 0f);
        }
        if (mazeRoom.IsActiveWall(MazeWallEnum.Down)) {
            GL.Vertex3(roomOffset.x, roomOffset.y, 0f);
            GL.Vertex3(roomOffset.x + roomSize.x, roomOffset.y, 0f);
        }
        if (mazeRoom.IsActiveWall(MazeWallEnum.Left)) {
            GL.Vertex3(roomOffset.x, roomOffset.y, 0f);
            GL.Vertex3(roomOffset.x, roomOffset.y + roomSize.y, 0f);
        }
        if (mazeRoom.IsActiveWall(MazeWallEnum.Right)) {
            GL.Vertex3(roomOffset.x + roomSize.x, roomOffset.y, 0f);
            GL.Vertex3(roomOffset.x + roomSize.x, roomOffset.y + roomSize.y, 0f);
        }
    }
}
