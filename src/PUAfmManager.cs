/*
 * Shows a fixed set of values for one chosen PU type in five UI texts, and returns to the menu
 * scene when Escape is pressed. Start blanks four of the texts. Each public type method overwrites
 * all five texts at once, so the method called last decides what is on screen. The values are
 * ready-made strings with a comma as decimal separator and are never parsed here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PUAfmManager : MonoBehaviour
{
	public Text Breedte;
	public Text Hoogte;
	public Text DeText;
	public Text DaText;
	public Text Soort;

	/// <summary>
	/// Soort is not cleared, so it keeps its text from the scene until a type method runs.
	/// </summary>
	void Start()
	{
		Breedte.text = "";
		Hoogte.text = "";
		DeText.text = "";
		DaText.text = "";
	}
	
	void Update()
	{
		Breedte.text = Breedte.text;
		Hoogte.text = Hoogte.text;
		if (Input.GetKey(KeyCode.Escape))
		{
			SceneManager.LoadScene("Scene_Menu");
		}
	}
	
    public void PU12()
	{
		// Every PU type shares the Breedte "120", which equals the Type of 1.2 that PUManager sets
		// for each PU type, times 100.
		Breedte.text = "120";
		Hoogte.text = "36";
		Soort.text = "PU 12";
		DeText.text = "9,8";
		DaText.text = "9";
	}
	public void PU12S()
	{
		Breedte.text = "120";
		Hoogte.text = "36";
		Soort.text = "PU 12S";
		DeText.text = "9,8";
		DaText.text = "9";
	}
	public void PU121010()
	{
		Breedte.text = "120";
		Hoogte.text = "36";
		Soort.text = "PU 12 10/10";
		DeText.text = "10";
		DaText.text = "10";
	}
	public void PU18Min1()
	{
		Breedte.text = "120";
		Hoogte.text = "43";
		Soort.text = "PU 18-1";
		DeText.text = "10,2";
		DaText.text = "8,4";
	}
	public void PU18()
	{
		Breedte.text = "120";
		Hoogte.text = "43";
		Soort.text = "PU 18";
		DeText.text = "11,2";
		DaText.text = "9";
	}
	public void PU18Plus1()
	{
		Breedte.text = "120";
		Hoogte.text = "43";
		Soort.text = "PU 18+1";
		DeText.text = "12,1";
		DaText.text = "9,5";
	}
	public void PU22Min1()
	{
		Breedte.text = "120";
		Hoogte.text = "45";
		Soort.text = "PU 22-1";
		DeText.text = "11,1";
		DaText.text = "9";
	}
	public void PU22()
	{
		Breedte.text = "120";
		Hoogte.text = "45";
		Soort.text = "PU 22";
		DeText.text = "12,1";
		DaText.text = "9,5";
	}
	public void PU22Plus1()
	{
		Breedte.text = "120";
		Hoogte.text = "45";
		Soort.text = "PU 22+1";
		DeText.text = "13,1";
		DaText.text = "10";
	}
	public void PU28Min1()
	{
		Breedte.text = "120";
		// From PU 28-1 on, Hoogte carries a decimal, written with a comma like the other values,
		// for example "45,2".
		Hoogte.text = "45,2";
		Soort.text = "PU 28-1";
		DeText.text = "14,2";
		DaText.text = "9,7";
	}
	public void PU28()
	{
		Breedte.text = "120";
		Hoogte.text = "45,4";
		Soort.text = "PU 28";
		DeText.text = "15,2";
		DaText.text = "10,1";
	}
	public void PU28Plus1()
	{
		Breedte.text = "120";
		Hoogte.text = "45,6";
		Soort.text = "PU 28+1";
		DeText.text = "16,2";
		DaText.text = "10,5";
	}
	public void PU32Min1()
	{
		Breedte.text = "120";
		Hoogte.text = "45,2";
		Soort.text = "PU 32-1";
		DeText.text = "18,5";
		DaText.text = "10,6";
	}
	public void PU32()
	{
		Breedte.text = "120";
		Hoogte.text = "45,2";
		Soort.text = "PU 32";
		DeText.text = "19,5";
		DaText.text = "11";
	}
	public void PU32Plus1()
	{
		Breedte.text = "120";
		Hoogte.text = "45,2";
		Soort.text = "PU 32+1";
		DeText.text = "20,5";
		DaText.text = "11,4";
	}
}
