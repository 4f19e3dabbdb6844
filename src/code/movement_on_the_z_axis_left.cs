/*
 * Moves the object back and forth by a sign that flips whenever its world z, as printed text,
 * matches a stop point three units from its starting z. Start records the start and the first
 * stop, and each Update then compares, flips and steps.
 */
using UnityEngine;
using ModTool.Interface;

public class movement_on_the_z_axis_left : ModBehaviour
{
    public Vector3 direction = new Vector3(-1f, 0f, 0f);
    public Vector3 current_position = new Vector3(0f, 0f, 0f);
    public Vector3 position_to_stop = new Vector3(0f, 0f, 0f);
    public float x = 0f;
    public float y = 0f;
    public float z = 0f;
    public int coordinate_to_change = 1;

    private void Start()
    {
        this.coordinate_to_change = 1;
        this.y = transform.position[1];
        this.x = transform.position[0];
        this.z = transform.position[2];
        // The first stop lies 3 below the start: a start z of 10 gives 7.
        this.position_to_stop = new Vector3(this.x, this.y, this.z - 3f);
    }

    private void Update()
    {
        this.current_position = new Vector3(this.x, this.y, transform.position[2]);

        if(current_position.ToString() == position_to_stop.ToString())
        {
            if (this.coordinate_to_change == 1)
            {
                this.coordinate_to_change = -1;
                position_to_stop = new Vector3(this.x, this.y, this.z + 3f);
            }
            else if (this.coordinate_to_change == -1)
            {
                this.coordinate_to_change = 1;
                position_to_stop = new Vector3(this.x, this.y, this.z - 3f);
            }
        }

        this.direction = new Vector3(coordinate_to_change, 0f, 0f);
        // Steps 0.025 along local x each frame, signed by coordinate_to_change.
        transform.Translate(direction / 40);
    }
}
