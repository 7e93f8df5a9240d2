/*
 * Shows a reward-video hint when mode 1 has 50 or less time left, or mode 0 has a score bar of at
 * least 3000. It stays hidden once a reward was clicked or the tooltip was tapped.
 */
using UnityEngine;

public class Tooltop : MonoBehaviour {

  public GameObject tooltip;
  public GameObject tooltiptext;

  /// <summary>
  /// Static, so one tap hides the tooltip for every instance.
  /// </summary>
  public static bool hideTooltip = false;
	// Use this for initialization
	void Start () {
    tooltip = GameObject.Find("Tooltip");
    tooltiptext = GameObject.Find("tooltip-text");
    // Starts hidden; Update shows it each frame once a condition holds.
    tooltip.SetActive(false);
  }
	
	// Update is called once per frame
	void Update () {

    if (!admobdemo.clickedReward && !hideTooltip) {


      if (MapLoader.Mode == 1 && MapLoader.time <= 50) {
        tooltiptext.GetComponent<TextMesh>().text = "Running out of time?\nGet a TIME BOOST by \nwatching a reward video!";
        tooltip.SetActive(true);
      }

      if (MapLoader.Mode == 0 && Menu.scorebar >= 3000) {
        tooltiptext.GetComponent<TextMesh>().text = "Need more points?\nGet a SCORE BOOST by \nwatching a reward video!";
        tooltip.SetActive(true);
      }
    }
  }

  void OnMouseDown() {
    tooltip.SetActive(false);
    // Without this flag the next Update would show it again.
    hideTooltip = true;
  }
}
