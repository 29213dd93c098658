/*
 * Scales a marker in after a delay, hides it three seconds later, and each frame moves it over a
 * tracked joint's screen position.
 */
using UnityEngine;

public class PlayerWidget : MonoBehaviour 
{
	Transform jointTransform = null;

    public void Awake()
    {
        // Starts invisible until Show tweens the scale up.
        transform.localScale = Vector3.zero;
    }

	public void SetPlayerTransform(Transform transform) {
		jointTransform = transform;
	}

	public void Show(float delay=0) {

        LeanTween.scale(gameObject, Vector3.one, .1f).setDelay(delay);
        Invoke("Hide", 3 + delay);

	}

    public void Hide()
    {
        LeanTween.scale(gameObject, Vector3.zero, .1f);
    }

	void Update() {

		if (jointTransform == null) {
			return;
		}
		
		Vector2 screenLocal = Camera.main.WorldToScreenPoint(jointTransform.position);
		// Makes the position relative to the screen centre. For example, on a 1920×1080 screen the
		// pixel (960, 540) becomes (0, 0).
		screenLocal -= new Vector2(Screen.width/2, Screen.height/2);
		
		transform.localPosition = screenLocal;	
	}

}
