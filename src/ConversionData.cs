/*
 * Serializable record of a start-page flag, a URL and a consent flag; the constructor sets all
 * three, and each property reads or writes its field directly.
 */
using UnityEngine;
using System;

[Serializable]
public class ConversionData {
	
	[SerializeField]
	bool openStartPage;
	public bool OpenStartPage {
		get {
			return openStartPage;
		}
		set {
			this.openStartPage = value;
		}
	}
	[SerializeField]
	string url;
	public string Url {
		get {
			return url;
		}
		set {
			this.url = value;
		}
	}
	
	/// <summary>
	/// HideInInspector keeps consent out of the Inspector, while SerializeField still saves it with
	/// the object.
	/// </summary>
	[HideInInspector][SerializeField]
	bool consent;
	public bool Consent {
		get {
			return consent;
		}
		set {
			this.consent = value;
		}
	}
	
	public ConversionData(bool openStartPage, string url, bool consent){
		this.openStartPage = openStartPage;
		this.url = url;
		this.consent = consent;
	}
}
