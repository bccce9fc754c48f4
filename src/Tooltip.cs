/*
 * Shows a tooltip with an optional header and description, and each frame moves it to just below
 * the mouse pointer.
 */
using UnityEngine;
using TMPro;

public class Tooltip : MonoBehaviour
{
    public TextMeshProUGUI header;
    public TextMeshProUGUI description;

    public void SetText(string header, string content)
    {
        SetHeader(header);
        SetDescription(content);
    }

    void SetHeader(string header)
    {
        // A null or empty header hides its text object, so the tooltip shows only the description;
        // the description is handled the same way.
        if (string.IsNullOrEmpty(header))
        {
            this.header.gameObject.SetActive(false);
            return;
        }

        this.header.gameObject.SetActive(true);
        this.header.text = header;
    }

    void SetDescription(string description)
    {
        if (string.IsNullOrEmpty(description))
        {
            this.description.gameObject.SetActive(false);
            return;
        }

        this.description.gameObject.SetActive(true);
        this.description.text = description;
    }

    public void Update()
    {
        Vector2 position = Input.mousePosition;
        // Subtracting 60 units on the y axis places the tooltip below the cursor, so the pointer
        // does not cover it.
        gameObject.transform.position = position - new Vector2(0, 60);
    }
}
