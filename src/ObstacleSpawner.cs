/*
 * Spawns obstacles upward in stages: each stage places one long obstacle and two short ones, each
 * at a random X inside a symmetric range, advancing a separate Y cursor per obstacle type by that
 * type's spacing. Start seeds two stages, and SpawnStage is public so other code can add more
 * through the static instance set in Awake.
 */
using UnityEngine;

public class ObstacleSpawner : MonoBehaviour
{
    public static ObstacleSpawner instance;

    [Header("Obstacle")]
    public GameObject longObstacle;
    public GameObject shortObstacle;

    [Header("Distance")]
    public float distanceYPositionOfLongObstacle;
    public float distanceYPositionOfShortObstacle;

    [Header("Range X Position")]
    public float rangeXPositionOfLongObstacle;
    public float rangeXPositionOfShortObstacle;

    /// <summary>
    /// Y of the most recently placed obstacle of each type; each spawn advances it before placing.
    /// </summary>
    private float lastedLongObstacleYPosition;
    private float lastedShortObstacleYPosition;

    private void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    void Start()
    {
        // Example with long spacing 10 and short spacing 5: the short cursor starts at 7.5, so
        // longs land at 10, 20 and shorts at 12.5, 17.5, 22.5, 27.5, between the longs.
        lastedLongObstacleYPosition = 0;

        //The short Obstacle should be between long Obstacle
        lastedShortObstacleYPosition = distanceYPositionOfLongObstacle - (distanceYPositionOfShortObstacle / 2);

        for (int i = 0; i < 2; i++)
        {
            SpawnStage();
        }
    }

    public void SpawnStage()
    {
        SpawnLongObstacle();

        for (int i = 0; i < 2; i++)
        {
            SpawnShortObstacle();
        }
    }

    private void SpawnLongObstacle()
    {
        float randomXPosition = Random.Range(-rangeXPositionOfLongObstacle, rangeXPositionOfLongObstacle);
        // The compound assignment advances the cursor first, so the first long obstacle sits one
        // spacing above zero, not at zero.
        float yPosition = lastedLongObstacleYPosition += distanceYPositionOfLongObstacle;

        Instantiate(longObstacle, new Vector3(randomXPosition, yPosition, 0), Quaternion.identity);
    }

    private void SpawnShortObstacle()
    {
        float randomXPosition = Random.Range(-rangeXPositionOfShortObstacle, rangeXPositionOfShortObstacle);
        float yPosition = lastedShortObstacleYPosition += distanceYPositionOfShortObstacle;

        Instantiate(shortObstacle, new Vector3(randomXPosition, yPosition, 0), Quaternion.identity);
    }
}
