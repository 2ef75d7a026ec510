/*
 * Effect step with placement, rotation, scale, looping and NPC binding fields, and a constructor
 * that sets type to "Effect".
 */
using System.ComponentModel;



using ProtoBuf;

[ProtoContract(Name = "EffectInst")]
public class EffectInst : BaseStoryInst
{
    public static string TYPE = "Effect";
    /// <summary>
    /// Member numbers follow the tags, not the order of declaration, so name further down is member
    /// 1.
    /// </summary>
    [DefaultValue(1), ProtoMember(2)]
    public int effType = 1;
    [DefaultValue(1), ProtoMember(3)]
    public int target = 1;
    /// <summary>
    /// The default is -1 rather than 0, and the attribute matches it, so -1 is not written and
    /// still reads back.
    /// </summary>
    [DefaultValue(-1), ProtoMember(4)]
    public int bindNpcID = -1;
    [DefaultValue(0), ProtoMember(5)]
    public int bindNpcExtendID = 0;
    [DefaultValue(""), ProtoMember(6)]
    public string bindNpcBipName = "";
    [DefaultValue(null), ProtoMember(1)]
    public string name;

    [DefaultValue(0), ProtoMember(7)]
    public int delayTime;

    [DefaultValue(1), ProtoMember(9)]
    public int loopCount = 1;

    /// <summary>
    /// loop is member 8 and loopCount is member 9, the reverse of the order they are declared in.
    /// </summary>
    [DefaultValue(false), ProtoMember(8)]
    public bool loop = false;

    [DefaultValue(1f), ProtoMember(10)]
    public float scale = 1;

    [DefaultValue(0f), ProtoMember(11)]
    public float x;
    [DefaultValue(0f), ProtoMember(12)]
    public float y;
    [DefaultValue(0f), ProtoMember(13)]
    public float z;

    [DefaultValue(0f), ProtoMember(14)]
    public float rotX;
    [DefaultValue(0f), ProtoMember(15)]
    public float rotY;
    [DefaultValue(0f), ProtoMember(16)]
    public float rotZ;

    public EffectInst()
    {
        type = TYPE;
    }
}
