/*
 * StartEndRoutine removes the spline dolly component from its camera object and keeps that object.
 */
using Unity.Cinemachine;
using UnityEngine;
using UnityEngine.Splines;

public class EndRoutine : MonoBehaviour
{

    public CinemachineSplineDolly dolly;
    public CinemachineCamera cam;
    public SplineContainer targetSpline;
    GameObject originObject;

    public void StartEndRoutine()
    {
        // Saved before Destroy so the object stays reachable.
        originObject = dolly.gameObject;
        Destroy(dolly);
    }

   

}
