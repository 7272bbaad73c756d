/// <summary>
/// Holds a Twitter user's id and screen name as plain strings.
/// </summary>
public class TwitterUserInfo
{
    public string id;
    public string screenName;
}
