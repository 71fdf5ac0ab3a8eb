/*
 * Shows fixed values for one chosen PZC type in five UI texts, and returns to the menu scene when
 * Escape is pressed. Start clears four of the texts and puts a selection prompt in Soort. Each
 * type method overwrites all five texts, so the last one called stays on screen. The values are
 * literal strings with comma decimals and are not parsed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PZCAfmManager : MonoBehaviour
{
	public Text Breedte;
	public Text Hoogte;
	public Text DeText;
	public Text DaText;
	public Text Soort;
	
	void Start()
	{
		Breedte.text = "";
		Hoogte.text = "";
		Soort.text = "« Selecteer type »";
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
	public void PZC12()
	{
		// The Breedte strings 141,6, 127 and 114,4 equal the Type values that PZCManager sets for
		// the same types, times 100.
		Breedte.text = "141,6";
		Hoogte.text  = "31,8";
		Soort.text = "PZC 12";
		// For PZC 12 to 19, DeText and DaText are equal, while from PZC 25 on they differ.
		DeText.text = "8,5";
		DaText.text = "8,5";
	}
	public void PZC13()
	{
		Breedte.text = "141,6";
		Hoogte.text  = "31,9";
		Soort.text = "PZC 13";
		DeText.text = "9,5";
		DaText.text = "9,5";
	}
	public void PZC14()
	{
		Breedte.text = "141,6";
		Hoogte.text  = "32";
		Soort.text = "PZC 14";
		DeText.text = "10,7";
		DaText.text = "10,7";
	}
	public void PZC17()
	{
		// PZC 17 to 19 repeat the DeText values of PZC 12 to 14, with a narrower Breedte and a
		// greater Hoogte.
		Breedte.text = "127";
		Hoogte.text  = "38,6";
		Soort.text = "PZC 17";
		DeText.text = "8,5";
		DaText.text = "8,5";
	}
	public void PZC18()
	{
		Breedte.text = "127";
		Hoogte.text  = "38,7";
		Soort.text = "PZC 18";
		DeText.text = "9,5";
		DaText.text = "9,5";
	}
	public void PZC19()
	{
		Breedte.text = "127";
		Hoogte.text  = "38,8";
		Soort.text = "PZC 19";
		DeText.text = "10,7";
		DaText.text = "10,7";
	}
	public void PZC25()
	{
		Breedte.text = "141,6";
		Hoogte.text  = "44,9";
		Soort.text = "PZC 25";
		DeText.text = "14,2";
		DaText.text = "12,3";
	}
	public void PZC26()
	{
		Breedte.text = "141,6";
		Hoogte.text  = "45";
		Soort.text = "PZC 26";
		DeText.text = "15,2";
		DaText.text = "13,3";
	}
	public void PZC28()
	{
		Breedte.text = "141,6";
		Hoogte.text  = "45,1";
		Soort.text = "PZC 28";
		DeText.text = "16,4";
		DaText.text = "14,5";
	}
	public void PZC37()
	{
		Breedte.text = "114,4";
		Hoogte.text  = "53,4";
		Soort.text = "PZC 37";
		DeText.text = "14,3";
		DaText.text = "12,4";
	}
	public void PZC39()
	{
		Breedte.text = "114,4";
		Hoogte.text  = "53,5";
		Soort.text = "PZC 39";
		DeText.text = "15,2";
		DaText.text = "13,3";
	}
	public void PZC41()
	{
		Breedte.text = "114,4";
		Hoogte.text  = "53,6";
		Soort.text = "PZC 41";
		DeText.text = "16,2";
		DaText.text = "14,2";
	}
}
