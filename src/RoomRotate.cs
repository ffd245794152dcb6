/*
 * On a right-click, rotates six walls and cycles four of them into each other's places, then sets
 * a flag so the next right-click only clears it. wall01, wall02, wall06 and wall03 turn about x
 * and each moves one slot along that ring, while wall04 and wall05 only turn about y.
 */
using System;
using UnityEngine;

[Serializable]
public class RoomRotate : MonoBehaviour
{
    public bool mentalState;
    public GameObject wall01;
    public GameObject wall02;
    public GameObject wall03;
    public GameObject wall04;
    public GameObject wall05;
    public GameObject wall06;
    public float rotationAmount;

    void Start()
    {
        mentalState = false;
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(1))
        {
            if (!mentalState)
            {
                print("Mouse 2 was pressed");
                // This is saved first because wall01 moves before wall03 takes its old spot.
                var oldWall01Position = wall01.transform.localPosition;
                print("x2" + wall02.transform.localPosition.x);
                print("y2" + wall02.transform.localPosition.y);
                print("z2" + wall02.transform.localPosition.z);
                wall01.transform.Rotate(new Vector3(rotationAmount, 0, 0));
                // A Lerp between a point and itself returns that point, so wall01 goes to where
                // wall02 is, and each wall's spot is read before that wall moves.
                wall01.transform.position = Vector3.Lerp(wall02.transform.localPosition, wall02.transform.localPosition, 0);
                wall02.transform.Rotate(new Vector3(rotationAmount, 0, 0));
                wall02.transform.position = Vector3.Lerp(wall06.transform.localPosition, wall06.transform.localPosition, 0);
                wall06.transform.Rotate(new Vector3(rotationAmount, 0, 0));
                wall06.transform.position = Vector3.Lerp(wall03.transform.localPosition, wall03.transform.localPosition, 0);
                wall03.transform.Rotate(new Vector3(rotationAmount, 0, 0));
                wall03.transform.position = Vector3.Lerp(oldWall01Position, oldWall01Position, 0);
                wall04.transform.Rotate(new Vector3(0, rotationAmount, 0));
                wall05.transform.Rotate(new Vector3(0, rotationAmount, 0));
                mentalState = true;
            }
            else
            {
                mentalState = false;
            }

        }
    }
}
