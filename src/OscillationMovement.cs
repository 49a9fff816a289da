/*
 * Sways the object, rolling it about z and sliding it along x in step, with amplitude and speed
 * randomized once.
 */
using UnityEngine;

public class OscillationMovement : MonoBehaviour {

    private float oscimax;
    private float oscivel;

    // Use this for initialization
    void Start () {
        // Integer Random.Range excludes 5, so the amplitude is 2, 4, 6 or 8 degrees.
        oscimax = 10.0f * Random.Range(1, 5) / 5.0f;
        oscivel = Random.Range(2.0f, 5.0f);
    }
	
	// Update is called once per frame
	void Update () {

        transform.localRotation = Quaternion.Euler(0, 0, oscimax * Mathf.Sin(oscivel * Time.time));

        transform.localPosition = new Vector3
        (   (-oscimax / 10.0f) * Mathf.Sin(-oscivel * Time.time),
            transform.localPosition.y,
            transform.localPosition.z);
    }
}
