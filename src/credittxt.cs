/// <summary>
/// Fills a TextMesh with a fixed multi-line credits message once, when the component starts; the
/// per-frame Update leaves the text unchanged.
/// </summary>
[System.Serializable]
public class credittxt : UnityEngine.MonoBehaviour {
    public UnityEngine.TextMesh creditxt;
    public credittxt() {
    }
    /// <summary>
    /// Each \n escape starts a new line, and the doubled ones leave blank lines between sections;
    /// creditxt must be assigned before Start runs.
    /// </summary>
    public virtual void Start() => creditxt.text = "All content copyright\n by www.elremex.example\n\n elremex.example would thank:\n our families,friends and pets for\n being patient and giving inspiration\n\n last but not least: all those\n people who play our games!";
    public virtual void Update() {
    }
}
