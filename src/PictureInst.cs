/*
 * Picture step with fade-in, stay and fade-out times, included under base tag 12; its constructor
 * sets type to "Picture".
 */
using System.ComponentModel;
using ProtoBuf;

[ProtoContract(Name = "PictureInst")]
public class PictureInst : BaseStoryInst
{
    public static string TYPE = "Picture";
    [DefaultValue(""), ProtoMember(1)]
    public string screenPictuce = "";
    [DefaultValue(0), ProtoMember(2)]
    public float fadeInTime = 0;
    [DefaultValue(0), ProtoMember(3)]
    public float fadeOutTime = 0;
    [DefaultValue(1), ProtoMember(4)]
    public float stayTime = 1;

    public PictureInst()
    {
        this.type = TYPE;
    }
}
