/*
 * Switches the title and type-selection prompt of a dimensions screen between English and Dutch,
 * choosing Dutch at Start only when the system language is Dutch.
 */
using UnityEngine;
using UnityEngine.UI;

public class LanguageHoeschAfmScript : MonoBehaviour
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
		this.Titel.text = "Hoesch Dimensions";
		this.SelectSoort.text = "« Select type »";
	}

	public void NLBut()
	{
		this.Titel.text = "Hoesch Afmetingen";
		this.SelectSoort.text = "« Selecteer type »";
	}

	public Text Titel;

	public Text Breedte;

	public Text Hoogte;

	public Text SelectSoort;
}
