/*
 * Builds a Unity mesh for a cylinder or, when angleLimit is under 360, a wedge of one, with UVs
 * and tangents. Build lays out rows of vertices up the height, each row holding an axis vertex at
 * both ends and rim vertices between them. It fills the side, bottom-cap and top-cap triangles
 * into one index array, then passes the mesh to CalculateMeshTangents. That helper reads the
 * normals Build has just recalculated, so the normals must exist before it runs.
 */
using UnityEngine;

public class ProceduralCylinder
{
    private const int DEFAULT_RADIAL_SEGMENTS = 8;
    private const int DEFAULT_HEIGHT_SEGMENTS = 2;
    private const int MIN_RADIAL_SEGMENTS = 3;
    private const int MIN_HEIGHT_SEGMENTS = 1;
    private const float DEFAULT_RADIUS = 0.5f;
    private const float DEFAULT_HEIGHT = 1f;

    /// <summary>
    /// Segment counts below the minimum are raised to it rather than rejected, and angleLimit is in
    /// degrees, split evenly across radialSegments.
    /// </summary>
    public static Mesh Build(float angleLimit = 360f, float radius = 0.5f, float height = 1f, int radialSegments = 8, int heightSegments = 2)
    {
        Mesh mesh = new Mesh();
        mesh.name = "ProceduralCylinderMesh";
        if (radialSegments < MIN_RADIAL_SEGMENTS)
        {
            radialSegments = MIN_RADIAL_SEGMENTS;
        }
        if (heightSegments < MIN_HEIGHT_SEGMENTS)
        {
            heightSegments = MIN_HEIGHT_SEGMENTS;
        }
        // Each row gets two extra columns, the first and last, placed on the axis; the quads from
        // them to the first and last rim vertex close the flat cut faces of a partial wedge. With
        // 8 radial and 2 height segments this gives 11 columns, 3 rows, 33 vertices, 40 side
        // triangles, 9 triangles per cap and 174 indices.
        int extraVerticesCountPerRow = 2;
        int vertexColumnsCount = radialSegments + 1 + extraVerticesCountPerRow;
        int vertexRowsCount = heightSegments + 1;
        int vertexCount = vertexColumnsCount * vertexRowsCount;
        int uvCount = vertexCount;
        int triangleCount = (radialSegments + extraVerticesCountPerRow) * heightSegments * 2;
        int backSideTriangleCount = (radialSegments + 1);
        // The index array holds the bottom cap first, then the side quads, then the top cap.
        int indicesCount = (triangleCount + backSideTriangleCount * 2) * 3;
        Vector3[] vertices = new Vector3[vertexCount];
        Vector2[] uvs = new Vector2[uvCount];
        int[] triangles = new int[indicesCount];
        float heightOffset = height / (float)heightSegments;
        float segmentVal = angleLimit / radialSegments;
        float uvOffsetStep = 1.0f / radialSegments; 
        float uvHeightStep = 1.0f / heightSegments; 
        for (int i = 0; i < vertexRowsCount; i++)
        {
            for (int j = 0; j < vertexColumnsCount; j++)
            {
                if (j == 0 || j == vertexColumnsCount - 1)
                {
                    vertices[i * vertexColumnsCount + j] = new Vector3(0, i * heightOffset, 0);
                }
                else
                {
                    // Rim column j sits at (j-1)*segmentVal degrees, so with 8 segments over 360
                    // columns 1 to 9 fall at 0, 45 and so on up to 360, the first and last at the
                    // same spot; 0.017453292 turns degrees into radians, and angle 0 lies on +z.
                    var vertexIndex = (j - 1) * segmentVal;
                    vertices[i * vertexColumnsCount + j] = new Vector3(radius * Mathf.Sin(0.017453292f * vertexIndex), i * heightOffset, radius * Mathf.Cos(0.017453292f * vertexIndex));
                }
                // u steps by 1/radialSegments for every column, the axis ones included, so with 8
                // segments column 10 gets u 1.25; v runs from 0 on the bottom row to 1 on the top
                // row.
                uvs[i * vertexColumnsCount + j] = new Vector2(j * uvOffsetStep, i * uvHeightStep); 
                // Row 0 has no row beneath it, so quads start at row 1, each joining the current
                // row to the one below.
                if (i == 0)
                {
                    continue;
                }
                // The quad offset skips the bottom-cap block, then advances six indices per column
                // and per row.
                var index = backSideTriangleCount * 3 + (i - 1) * (radialSegments + extraVerticesCountPerRow) * 6 + j * 6;
                triangles[index] = i * vertexColumnsCount + j;
                triangles[index + 1] = i * vertexColumnsCount + j + 1;
                triangles[index + 2] = (i - 1) * vertexColumnsCount + j;
                triangles[index + 3] = (i - 1) * vertexColumnsCount + j;
                triangles[index + 4] = i * vertexColumnsCount + j + 1;
                triangles[index + 5] = (i - 1) * vertexColumnsCount + j + 1;
            }
        }
        // The first vertex of the top row is the top axis vertex and serves as the centre of the
        // top cap's fan.
        int indexOfTopRow = vertexCount - vertexColumnsCount;
        for (int i = 0; i < backSideTriangleCount; i++)
        {
            var baseIndex = i * 3;
            var additionalIndex = (backSideTriangleCount + triangleCount) * 3 + i * 3;
            // The bottom fan turns around vertex 0, and for i = 0 the triangle (0, 1, 0) repeats a
            // vertex and covers no area. The top cap lists its rim vertices in the opposite order
            // so that it faces the other way.
            triangles[baseIndex] = 0;
            triangles[baseIndex + 1] = i + 1;
            triangles[baseIndex + 2] = i;
            triangles[additionalIndex] = indexOfTopRow;
            triangles[additionalIndex + 1] = indexOfTopRow + i;
            triangles[additionalIndex + 2] = indexOfTopRow + i + 1;
        }
        mesh.vertices = vertices;
        mesh.uv = uvs;
        mesh.triangles = triangles;
        // Normals are computed before the tangents because CalculateMeshTangents reads
        // mesh.normals.
        mesh.RecalculateNormals();
        mesh.RecalculateBounds();
        CalculateMeshTangents(mesh); //This will generate mesh tangents
        return mesh;
    }
    
    /// <summary>
    /// Each triangle's tangent and bitangent, found from its positions and UVs, are summed into
    /// every vertex it uses. Each sum is then made perpendicular to the normal and given a
    /// handedness sign in w.
    /// </summary>
    private static void CalculateMeshTangents(Mesh mesh)
    {
        /*speed up math by copying the mesh arrays*/
        int[] triangles = mesh.triangles;
        Vector3[] vertices = mesh.vertices;
        Vector2[] uv = mesh.uv;
        Vector3[] normals = mesh.normals; /*variable definitions*/
        int triangleCount = triangles.Length;
        int vertexCount = vertices.Length;
        /*Needed Arrays*/
        Vector3[] tan1 = new Vector3[vertexCount];
        Vector3[] tan2 = new Vector3[vertexCount];
        var tangents = new Vector4[vertexCount];
        for (long chapter = 0; chapter < triangleCount; chapter += 3)
        {
            /*get the triangle row from the input*/
            long i1 = triangles[chapter + 0];
            long i2 = triangles[chapter + 1];
            long i3 = triangles[chapter + 2];
            /*Get the other values for each vertex*/
            Vector3 v1 = vertices[i1];
            Vector3 v2 = vertices[i2];
            Vector3 v3 = vertices[i3];
            Vector2 w1 = uv[i1];
            Vector2 w2 = uv[i2];
            Vector2 w3 = uv[i3]; /*some prep to avoid repeated calculations*/
            float x1 = v2.x - v1.x;
            float x2 = v3.x - v1.x;
            float y1 = v2.y - v1.y;
            float y2 = v3.y - v1.y;
            float z1 = v2.z - v1.z;
            float z2 = v3.z - v1.z;
            float s1 = w2.x - w1.x;
            float s2 = w3.x - w1.x;
            float t1 = w2.y - w1.y;
            float t2 = w3.y - w1.y;
            /*gets the inverse of the determinant of the jacobian*/
            float uvDeterminant = s1 * t2 - s2 * t1;
            // A triangle whose UV deltas are collinear, such as the degenerate (0, 1, 0), has a
            // zero determinant and adds nothing instead of dividing by zero.
            float areaScale = uvDeterminant == 0.0f ? 0.0f : 1.0f / uvDeterminant;
            Vector3 chapterTangent = new Vector3((t2 * x1 - t1 * x2) * areaScale, (t2 * y1 - t1 * y2) * areaScale, (t2 * z1 - t1 * z2) * areaScale);
            Vector3 chapterBitangent = new Vector3((s1 * x2 - s2 * x1) * areaScale, (s1 * y2 - s2 * y1) * areaScale, (s1 * z2 - s2 * z1) * areaScale);
            tan1[i1] += chapterTangent;
            tan1[i2] += chapterTangent;
            tan1[i3] += chapterTangent;
            tan2[i1] += chapterBitangent;
            tan2[i2] += chapterBitangent;
            tan2[i3] += chapterBitangent;
        }
        for (long u = 0; u < vertexCount; u++)
        {
            Vector3 normal = normals[u];
            Vector3 tangent = tan1[u];
            // OrthoNormalize normalizes the normal, then removes the normal's part from the
            // tangent before normalizing it.
            Vector3.OrthoNormalize(ref normal, ref tangent);
            tangents[u].x = tangent.x;
            tangents[u].y = tangent.y;
            tangents[u].z = tangent.z;
            // w is -1 when the bitangent implied by normal × tangent points against the summed
            // bitangent, which marks mirrored UVs, and 1 otherwise.
            tangents[u].w = (Vector3.Dot(Vector3.Cross(normal, tangent), tan2[u]) < 0.0f) ? -1.0f : 1.0f;
        }
        mesh.tangents = tangents;
    }
}
