/*
 * Writes the title, the width and height headings and the type prompt of a dimensions screen in
 * Dutch when the device language is Dutch, and in English for any other language.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguagePUAfmScript : MonoBehaviour
{
	private void Start()
	{
		if (Application.systemLanguage == SystemLanguage.Dutch)
		{
			this.NLBut();
			return;
		}
		this.ENBut();
	}

	public void Update()
	{
	}

	public void ENBut()
	{
		this.Titel.text = "PU Dimensions";
		this.Breedte.text = "Width";
		this.Hoogte.text = "Height";
		this.SelectSoort.text = "« Select type »";
	}

	public void NLBut()
	{
		this.Titel.text = "PU Afmetingen";
		this.Breedte.text = "Breedte";
		this.Hoogte.text = "Hoogte";
		this.SelectSoort.text = "« Selecteer type »";
	}

	public Text Titel;

	public Text Breedte;

	public Text Hoogte;

	public Text SelectSoort;
}
