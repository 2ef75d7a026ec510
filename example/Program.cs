using System;
using System.IO;
using ProtoBuf;

// Builds a short story, saves it to the file named on the command line, loads it back and prints
// the scene id and each record's label.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: Example <story file>");
    return 1;
}

var story = new SceneStoryInfo { id = 1, sceneId = 1001, totalTime = 12 };
story.insts.Add(new BlackScreenInst { startTime = 0 });
story.insts.Add(new SoundInst { startTime = 2, sound = "bgm_intro" });
story.insts.Add(new NpcMoveInst { startTime = 4, npcId = 12, x = 10, z = 5, moveSpeed = 3 });
story.insts.Add(new NpcTalkInst { startTime = 8, npcId = 12, msg = "Welcome." });

using (var file = File.Create(args[0]))
{
    Serializer.Serialize(file, story);
}

SceneStoryInfo loaded;
using (var file = File.OpenRead(args[0]))
{
    loaded = Serializer.Deserialize<SceneStoryInfo>(file);
}

Console.WriteLine("scene " + loaded.sceneId);
foreach (var inst in loaded.insts)
{
    Console.WriteLine(inst.toString());
}
return 0;
