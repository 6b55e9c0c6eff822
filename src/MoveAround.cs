/*
 * Moves this object toward target_one at speed units per second, then toward target_two, then back
 * to target_one again. Two flags select the leg. Both false means it is heading for target_one,
 * and target alone true means it is heading for target_two.
 */
using UnityEngine;

public class MoveAround : MonoBehaviour
{
	public Transform target_one;

	public Transform target_two;

	public Transform targetV;

	public float speed;

	private bool target;

	private bool target2;

	private float distance;

	public MoveAround()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
		if (!this.target && !this.target2)
		{
			this.distance = Vector3.Distance(this.transform.position, this.target_one.position);
			// A target counts as reached within 1 unit, so the object turns before it touches the
			// target.
			if (this.distance > 1f)
			{
				// Scaling by deltaTime keeps the speed independent of frame rate: at speed 3 and
				// 60 fps, each step is 0.05 units.
				float step = this.speed * Time.deltaTime;
				this.transform.position = Vector3.MoveTowards(this.transform.position, this.target_one.position, step);
			}
			else
			{
				this.target = true;
			}
		}
		else if (this.target && !this.target2)
		{
			this.distance = Vector3.Distance(this.transform.position, this.target_two.position);
			if (this.distance > 1f)
			{
				float step = this.speed * Time.deltaTime;
				this.transform.position = Vector3.MoveTowards(this.transform.position, this.target_two.position, step);
			}
			else
			{
				this.target = false;
				this.target2 = false;
			}
		}
	}
}
