/*
 * Shows the title and type prompt of a dimensions screen in Dutch if the system language is Dutch,
 * and in English otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguagePZCAfmScript : MonoBehaviour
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
		this.Titel.text = "PZC Dimensions";
		this.SelectSoort.text = "« Select type »";
	}

	public void NLBut()
	{
		this.Titel.text = "PZC Afmetingen";
		this.SelectSoort.text = "« Selecteer type »";
	}

	public Text Titel;

	public Text Breedte;

	public Text Hoogte;

	public Text SelectSoort;
}
