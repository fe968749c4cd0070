/*
 * Shows a list of dialogue lines one at a time in a text mesh, starting at the first and advancing
 * on each Space press.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class DialogueManager : MonoBehaviour
{
    public List<string> dialogueLines;
    public TextMeshPro dialogueText;
    int currentLine;
    void Start()
    {
        // The list must be non-empty here, or the index is out of range.
        dialogueText.text = dialogueLines[currentLine];
    }

    // Update is called once per frame
    void Update()
    {
        // Stops on the last line, so extra presses do nothing.
        if (Input.GetKeyDown(KeyCode.Space) && currentLine + 1 < dialogueLines.Count)
        {
           currentLine = currentLine + 1;
            dialogueText.text = dialogueLines[currentLine];
        }
    }   
    
}
