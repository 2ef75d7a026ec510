/*
 * Tip step holding a title and a message, included under base tag 10; its constructor sets type to
 * "Tips".
 */
using System.ComponentModel;

using ProtoBuf;


[ProtoContract(Name = "TipsInst")]
public class TipsInst : BaseStoryInst
{
    public static string TYPE = "Tips";
    [DefaultValue(null), ProtoMember(1)]
    public string title;
    [DefaultValue(null), ProtoMember(2)]
    public string msg;

    public TipsInst()
    {
        this.type = TYPE;
    }
}
