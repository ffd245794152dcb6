/*
 * Eases the object each frame toward the last point where a left-click ray from the main camera
 * crosses a z-facing plane through the object.
 */
using System;
using UnityEngine;

[Serializable]
public class MouseFollow : MonoBehaviour
{
    public int smooth;
    Vector3 targetPosition;

    void Start()
    {
        targetPosition = transform.position;
    }
  
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Mouse0))
        {
            Plane plane = new Plane(Vector3.forward, transform.position);
            Ray mouseRay = Camera.main.ScreenPointToRay(Input.mousePosition);

            float distance = 0;
            if (plane.Raycast(mouseRay, out distance))
            {
                targetPosition = mouseRay.GetPoint(distance);
            }
        }

        // The factor is deltaTime times smooth: at 60 fps with smooth 6 it closes a tenth of the
        // gap per frame, and a factor above 1 clamps to a jump.
        transform.position = Vector3.Lerp(transform.position, targetPosition, Time.deltaTime * smooth);
    }
}
