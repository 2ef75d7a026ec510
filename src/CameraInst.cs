/*
 * Camera step serialized by protobuf-net, with a constructor that sets type to "Camera".
 */
using System.ComponentModel;


using ProtoBuf;


[ProtoContract(Name = "CameraInst")]
public class CameraInst : BaseStoryInst
{
    public static string TYPE = "Camera";
    [DefaultValue(0f), ProtoMember(1)]
    public float x;
    [DefaultValue(0f), ProtoMember(2)]
    public float y;
    [DefaultValue(0f), ProtoMember(3)]
    public float z;
    /// <summary>
    /// Each nonzero default here is repeated in the initializer, so a value that is skipped for
    /// equalling its default reads back unchanged.
    /// </summary>
    [DefaultValue(180f), ProtoMember(4)]
    public float panAngle = 180;
    [DefaultValue(50f), ProtoMember(5)]
    public float tiltAngle = 50;
    [DefaultValue(300f), ProtoMember(6)]
    public float distance = 300;

    [DefaultValue(0), ProtoMember(7)]
    public int movieFrameTime = 0;

    [DefaultValue(true), ProtoMember(8)]
    public bool follow = true;

    public CameraInst()
    {
        this.type = TYPE;
    }

}
