using UnityEngine;

//поворачивает камеру по комнате, пока палец ведет по экрану (пауза его отключает)
public class Rot : MonoBehaviour {

	public float speed = 0.2f;
	private Vector3 last;

	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			last = Input.mousePosition;
		}
		if (Input.GetMouseButton (0)) {
			transform.Rotate (0, (Input.mousePosition.x - last.x) * speed, 0);
			last = Input.mousePosition;
		}
	}
}
