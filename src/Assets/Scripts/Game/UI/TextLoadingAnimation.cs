using UnityEngine;
using TMPro;

/// <summary>
///  A GameObject (with a TextMeshPro component) with this script attached produces
///    a "loading", "loading.", "loading..", "loading..." animation. 
/// </summary>
[RequireComponent( typeof( TextMeshProUGUI ) )]
public class TextLoadingAnimation : MonoBehaviour
{
    private string text; // Text to display
    
    // Text mesh component to retrieve our textual animation on. This object should be a child of
    // a UI Canvas object.
    private TextMeshProUGUI tmp; 

    private void Start()
    {
        // Retrieve our text mesh component
        tmp = GetComponent<TextMeshProUGUI>();

        // Get the string that is provided and use it to construct our animation.
        text = tmp.text;
    }

    private void Update()
    {
        // Whole seconds since startup modulo 4 give 0 to 3 dots, so 6.7 s gives 2. Real time
        // ignores Time.timeScale, so the animation keeps running while paused.
        int no_dots = (int) Time.realtimeSinceStartup % 4;

        string loader = text;

        for ( int i = 0; i < no_dots; i++ )
        {
            loader += ".";
        }

        tmp.text = loader;
    }
}
