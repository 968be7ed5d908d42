// Stands in for the Everyplay SDK's static Everyplay class (gameplay recording).
using System;

public static class Everyplay
{
    public static event Action RecordingStarted;
    public static event Action RecordingStopped;

    public static bool IsSupported()
    {
        return true;
    }

    public static void StartRecording()
    {
        if (RecordingStarted != null)
        {
            RecordingStarted();
        }
    }

    // The recording is finished in the background: the stop is told a frame later.
    public static void StopRecording()
    {
        UnityEngine.Runtime.PhysicsStep += Stopped;
    }

    static void Stopped()
    {
        UnityEngine.Runtime.PhysicsStep -= Stopped;
        if (RecordingStopped != null)
        {
            RecordingStopped();
        }
    }

    public static void PlayLastRecording()
    {
    }
}
