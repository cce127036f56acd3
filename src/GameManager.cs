/*
 * Holds one static passenger list, shared by all code for the whole run.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static List<GameObject> passengersInBus = new List<GameObject>();
}
