/*
 * Step that names a picture path and a duration, included under base tag 11; its constructor sets
 * type to "ScrollingPicture".
 */
using System.ComponentModel;


using ProtoBuf;


[ProtoContract(Name = "ScrollingPictureInst")]
public class ScrollingPictureInst : BaseStoryInst
{
    public static string TYPE = "ScrollingPicture";
    [DefaultValue(""), ProtoMember(1)]
    public string picturePath = "";
    [DefaultValue(0), ProtoMember(2)]
    public float duration;

    public ScrollingPictureInst()
    {
        this.type = TYPE;
    }
}
