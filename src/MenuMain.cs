/*
 * Holds the level number, set once by Example.cs from the command line.
 */
using UnityEngine;

public class MenuMain : MonoBehaviour {
	public static int currentLevel;
}
