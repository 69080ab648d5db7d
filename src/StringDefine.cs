/// <summary>
/// Resource path prefixes, each ending in '/', so they join to file names by plain concatenation.
/// </summary>
public class StringDefine
{
    public string Assets_Resources_ = "Assets/Resources/";
    public string ResPathUI = "Prefabs/UI/";
    public string ResPathSprite = "Sprites/";
    public string ResPathAtlas = "Atlas/";
}
