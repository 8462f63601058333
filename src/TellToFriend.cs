/*
 * On Start, replaces friendIdTxt's end-edit event with one that copies the finished text into the
 * public friendId field.
 */
using UnityEngine;
using UnityEngine.UI;

public class TellToFriend : MonoBehaviour
{
    public InputField friendIdTxt;
    public string friendId;

    void Start()
    {

        var submitEvent = new InputField.SubmitEvent();
        submitEvent.AddListener(endFriendId);
        friendIdTxt.onEndEdit = submitEvent;

    }

    void endFriendId(string arg0)
    {
        friendId = arg0;
    }
}
