/*
 * Appear step that adds an animation name, a scale and a terrain flag to a location;
 * NpcLocateInst's constructor sets "NpcLocate" first, and this one replaces it with "NpcAppear".
 */
using System.ComponentModel;


using ProtoBuf;

[ProtoContract(Name = "NpcAppearInst")]
public class NpcAppearInst : NpcLocateInst
{
    public static string TYPE = "NpcAppear";
    [DefaultValue(""), ProtoMember(1)]
    public string defaultAnimatioin = "";
    [DefaultValue(1f), ProtoMember(2)]
    public float scale = 1;
    [DefaultValue(true), ProtoMember(3)]
    public bool isCloseTerrain = true;

    public NpcAppearInst()
    {
        this.type = TYPE;
    }
}
