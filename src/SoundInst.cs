/*
 * Sound step with a sound string, a volume, a stay time, fade times and a loop flag; its
 * constructor sets type to "Sound".
 */
using System.ComponentModel;


using ProtoBuf;


[ProtoContract(Name = "SoundInst")]
public class SoundInst : BaseStoryInst
{
    public static string TYPE = "Sound";
    [DefaultValue(0), ProtoMember(1)]
    public int soundType;
    [DefaultValue(null), ProtoMember(2)]
    public string sound;
    /// <summary>
    /// Both the attribute and the initializer hold 100, so a volume of 100 is not written yet still
    /// reads back.
    /// </summary>
    [DefaultValue(100f), ProtoMember(3)]
    public float volume = 100;
    [DefaultValue(0f), ProtoMember(4)]
    public float stayTime;
    [DefaultValue(1f), ProtoMember(5)]
    public float fadeInTime = 1;
    [DefaultValue(1f), ProtoMember(6)]
    public float fadeOutTime = 1;
    [DefaultValue(false), ProtoMember(7)]
    public bool isLoop;

    public SoundInst()
    {
        this.type = TYPE;
    }
  
}
