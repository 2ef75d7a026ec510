/*
 * Shake step with an intensity and a delay; delay is member 1 even though it is declared second,
 * and the constructor sets type to "ScreenShake".
 */
using System.ComponentModel;


using ProtoBuf;


[ProtoContract(Name = "ScreenShakeInst")]
public class ScreenShakeInst : BaseStoryInst
{
    public static string TYPE = "ScreenShake";
    [DefaultValue(1), ProtoMember(2)]
    public int intensity = 1;
    [DefaultValue(0), ProtoMember(1)]
    public int delay;

    public ScreenShakeInst()
    {
        this.type = TYPE;
    }
}
