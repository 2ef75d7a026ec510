/*
 * Black screen step whose constructor sets type to "BlackScreen"; its member numbers restart at 1
 * because protobuf-net keeps subtype fields apart from base fields.
 */
using System.ComponentModel;


using ProtoBuf;


[ProtoContract(Name = "BlackScreenInst")]
public class BlackScreenInst : BaseStoryInst
{
    /// <summary>
    /// The attribute and the initializer both hold 2, so a 2 that is left unwritten still reads
    /// back as 2.
    /// </summary>
    [DefaultValue(2), ProtoMember(1)]
    public int inTime = 2;
    [DefaultValue(0), ProtoMember(2)]
    public int stayTime;
    [DefaultValue(2), ProtoMember(3)]
    public int outTIme = 2;
    [DefaultValue(0), ProtoMember(4)]
    public uint color;
    [DefaultValue(1f), ProtoMember(5)]
    public float alpha = 1;
    [DefaultValue(null), ProtoMember(6)]
    public string msg;

    public static string TYPE = "BlackScreen";

    public BlackScreenInst()
    {
        this.type = TYPE;
    }

}
