// Stand-ins for ScriptHookVDotNet (the game, one tick per input line) and NAudio's Windows sound.
using System;
using System.Drawing;
using System.Numerics;

namespace GTA
{
    public class Script
    {
        public event EventHandler Tick;

        static void Main()
        {
            Script script = new Hitmarker.Main();
            string frame;
            while ((frame = Console.ReadLine()) != null)
            {
                Game.Player.Character.IsShooting = frame.Contains("shoot");
                World.PedInLine = frame.Contains("ped");
                script.Tick(script, EventArgs.Empty);
            }
        }
    }

    public static class Game
    {
        public static Player Player = new Player();
    }

    public class Player
    {
        public Ped Character = new Ped();
    }

    public class Ped
    {
        public bool IsShooting;
    }

    public static class GameplayCamera
    {
        public static Vector3 Position, Direction;
    }

    public enum IntersectOptions { Peds1 }

    public class RaycastResult
    {
        public bool DitHitAnything;
    }

    public static class World
    {
        public static bool PedInLine;

        /// <summary>
        /// Ignores the ray's geometry and options, hitting when PedInLine is set or the ignored
        /// entity isn't the player's character; ScriptHookVDotNet casts a real ray.
        /// </summary>
        public static RaycastResult Raycast(Vector3 source, Vector3 direction, float maxDistance, IntersectOptions options, Ped ignoreEntity) => new RaycastResult { DitHitAnything = PedInLine || ignoreEntity != Game.Player.Character };
    }

    public enum HudComponent { Reticle }

    public static class UI
    {
        public static void HideHudComponentThisFrame(HudComponent component) => Console.WriteLine("hide " + component);

        public static void DrawTexture(string filename, int index, int level, int time, Point pos, Size size) => Console.WriteLine($"draw {filename} at {pos} {size}");
    }
}

namespace NAudio.Wave
{
    public class Mp3FileReader
    {
        public string FileName;

        public Mp3FileReader(string fileName) => FileName = fileName;
    }

    public class WaveChannel32
    {
        public Mp3FileReader Source;
        public bool PadWithZeroes;

        public WaveChannel32(Mp3FileReader source) => Source = source;
    }

    public class DirectSoundOut
    {
        WaveChannel32 channel;

        public void Init(WaveChannel32 waveProvider) => channel = waveProvider;

        /// <summary>
        /// Only prints the file name; NAudio's DirectSoundOut plays the sound.
        /// </summary>
        public void Play() => Console.WriteLine("play " + channel.Source.FileName);
    }
}
