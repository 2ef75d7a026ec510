/*
 * Root of a protobuf-net hierarchy of timed story steps; the ProtoInclude tags let a BaseStoryInst
 * field or list read each entry back as its concrete subtype.
 */
using System.ComponentModel;


using ProtoBuf;


/// <summary>
/// Include tags 4 to 12 must not reuse this class's own member numbers 1 to 3.
/// </summary>
[ProtoContract(Name = "BaseStoryInst")]
[ProtoInclude(4, typeof(BlackScreenInst))]
[ProtoInclude(5, typeof(CameraInst))]
[ProtoInclude(6, typeof(EffectInst))]
[ProtoInclude(7, typeof(NpcStoryInst))]
[ProtoInclude(8, typeof(ScreenShakeInst))]
[ProtoInclude(9, typeof(SoundInst))]
[ProtoInclude(10, typeof(TipsInst))]
[ProtoInclude(11, typeof(ScrollingPictureInst))]
[ProtoInclude(12, typeof(PictureInst))]
public class BaseStoryInst
{
    [DefaultValue(0), ProtoMember(1)]
    public int id;

    [DefaultValue(null), ProtoMember(2)]
    public string type;

    [DefaultValue(0), ProtoMember(3)]
    public int startTime;

    /// <summary>
    /// For example, type "Camera" with startTime 5 gives "Camera_5s".
    /// </summary>
    public virtual string toString()
    {
        return this.type + "_" + this.startTime + "s";
    }
}
