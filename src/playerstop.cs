/*
 * Hides two bridge objects and shows the sniper pickup once when MenuMain's current level is 4 or
 * 7. The eria object stays visible only while a Player-tagged collider is inside this trigger.
 */
using UnityEngine;

public class playerstop : MonoBehaviour {

	public GameObject PickupSniper;
	public static playerstop instance;
	private bool callOnce;
	public GameObject bridg1;
	public GameObject bridg2;
	public GameObject eria;
	private bool showeria;
	// Use this for initialization
	void Start () {
		callOnce = true;
		instance = this;
		showeria = false;
	}
	// Update is called once per frame
	void Update ()
	{
		if (MenuMain.currentLevel == 4 || MenuMain.currentLevel == 7)
				{
						if (callOnce == true)
						{
								// Cleared first, so later frames on the same level skip the bridge
								// and pickup changes.
								callOnce = false;
								bridg1.SetActive (false);
								bridg2.SetActive (false);
								PickupSniper.SetActive (true);
						}
				}
	}
	
	void OnTriggerEnter(Collider other)
		{
				if (other.gameObject.tag == "Player" && showeria == false )
				{
					eria.SetActive (true);
					showeria = true;
				}
		}
		
		void OnTriggerExit(Collider other)
		{
				if (other.gameObject.tag == "Player" && showeria == true )
				{
						eria.SetActive (false);
						showeria = false;
				}
		}
}
