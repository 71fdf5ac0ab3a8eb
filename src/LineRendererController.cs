using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Draws a batter-angle sketch. A fixed vertical line is joined to a point offset by the entered
/// ratio, and the shape is filled.
/// </summary>
public class LineRendererController : MonoBehaviour
{
    public LineRenderer lineRenderer;
    public InputField inputField;
    public Text angleText;
    public Text distanceText;
    [SerializeField] private Text distanceConstText;
    [SerializeField] private Text waarschuwingText;

    private MeshFilter meshFilter;
    public Color fillColor = Color.blue;

    void Start()
    {
        // Stops before adding listeners if a required reference is missing, so no later call runs
        // into null.
        if (lineRenderer == null || inputField == null || angleText == null || distanceText == null)
        {
            Debug.LogError("LineRenderer, InputField, AngleText, or DistanceText not assigned in the Unity Editor.");
            return;
        }

        inputField.onValueChanged.AddListener(UpdateLineRenderer);
        CreateInitialPoints();
        meshFilter = gameObject.AddComponent<MeshFilter>();
    }

    void CreateInitialPoints()
    {
        // Create two initial points
        Vector3 pointA = new Vector3(-1f, -2.0f, 0f);
        // A vertical line 5 units high. Point 1 is its top, from which the offset is measured.
        Vector3 pointB = new Vector3(-1, 3.0f, 0f);

        // Set the positions of the LineRenderer
        lineRenderer.positionCount = 2;
        lineRenderer.SetPosition(0, pointA);
        lineRenderer.SetPosition(1, pointB);
    }

    void UpdateLineRenderer(string inputText)
    {
        // Zero is rejected so the division below cannot blow up. Input that fails to parse hides
        // the sketch and shows the warning instead.
        if (float.TryParse(inputText, NumberStyles.Float, CultureInfo.CreateSpecificCulture("nl-NL"), out float newY) && newY != 0)
        {
            // 100/newY is the horizontal offset in cm over a height of 100 cm, and /20 scales it
            // to scene units (20 cm per unit). Example: an input of 5 gives 20 cm, which is 1
            // unit.
            float distanceX = (100 / newY) / 20;
            Vector3 pointC = lineRenderer.GetPosition(1); // Get the position of the second point (blue line)
            Vector3 newPoint = new Vector3(pointC.x + distanceX, pointC.y, 0f);

            lineRenderer.positionCount = 4;
            lineRenderer.SetPosition(2, newPoint);

            // The fourth point repeats the first so the outline closes back to the base.
            lineRenderer.SetPosition(3, lineRenderer.GetPosition(0)); // Close the shape by connecting the first and fourth points

            // Calculate the angle between the lines and update the text
            float angle = Mathf.Atan2(lineRenderer.GetPosition(0).y - newPoint.y, lineRenderer.GetPosition(0).x - newPoint.x);
            // Measured from the vertical: the atan2 result in degrees, minus 90, gives the angle
            // from upright.
            float roundedAngle = Mathf.Abs(Mathf.Rad2Deg * angle) - 90f;
            angleText.text = "Hoek: " + roundedAngle.ToString("F1") + " °";

            // Calculate the distance between pointC and the new point to update the distance text
            float distance = Vector3.Distance(pointC, newPoint) * 20;
            distanceText.text = distance.ToString("F2") + " cm";

            // Create a filled mesh between the blue line and the new point
            CreateFilledMesh(pointC, newPoint);

            // Show all elements
            lineRenderer.gameObject.SetActive(true);
            distanceText.gameObject.SetActive(true);
            distanceConstText.gameObject.SetActive(true);
            angleText.gameObject.SetActive(true);
            waarschuwingText.gameObject.SetActive(false);
        }
        else
        {
            // Hide all elements
            lineRenderer.gameObject.SetActive(false);
            distanceText.gameObject.SetActive(false);
            distanceConstText.gameObject.SetActive(false);
            angleText.gameObject.SetActive(false);
            waarschuwingText.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Builds a quad from the line's top, the top again, the offset point and the base. It is two
    /// triangles facing the camera. A new Mesh is created on each call and the previous one destroyed.
    /// </summary>
    void CreateFilledMesh(Vector3 pointB, Vector3 pointC)
    {
        Mesh mesh = new Mesh();

        // Define vertices relative to the MeshFilter object's local space
        Vector3[] vertices = new Vector3[4];
        vertices[0] = transform.InverseTransformPoint(lineRenderer.GetPosition(1));
        vertices[1] = transform.InverseTransformPoint(pointB);
        vertices[2] = transform.InverseTransformPoint(pointC);
        vertices[3] = transform.InverseTransformPoint(lineRenderer.GetPosition(0));

        // Define triangles
        int[] triangles = new int[]
        {
            0, 1, 2,    // Triangle 1
            0, 2, 3     // Triangle 2
        };

        // Define normals (pointing towards the camera)
        Vector3[] normals = new Vector3[]
        {
            -Vector3.forward,   // Normal for vertex 0
            -Vector3.forward,   // Normal for vertex 1
            -Vector3.forward,   // Normal for vertex 2
            -Vector3.forward    // Normal for vertex 3
        };

        // Define UVs
        Vector2[] uv = new Vector2[]
        {
            new Vector2(0, 0),
            new Vector2(0, 1),
            new Vector2(1, 1),
            new Vector2(1, 0)
        };

        // Assign data to mesh
        mesh.vertices = vertices;
        mesh.triangles = triangles;
        mesh.normals = normals;
        mesh.uv = uv;

        // Assign mesh to MeshFilter
        Destroy(meshFilter.mesh);
        meshFilter.mesh = mesh;
    }
}
