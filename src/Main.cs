/*
 * Each tick while the player's character is shooting, casts a ray from the gameplay camera and, on
 * striking a ped, plays an MP3 and draws a texture in place of the reticle.
 */
using System;
using GTA;
using NAudio.Wave;

namespace Hitmarker
{
    public class Main : Script
    {
        Mp3FileReader mp3Reader;
        WaveChannel32 waveChannel;
        DirectSoundOut player = new DirectSoundOut();

        public Main()
        {
            Tick += OnTick;
        }

        private void OnTick(object sender, EventArgs e)
        {
            if (Game.Player.Character.IsShooting)
            {
                // The ray spans 1000 units along the camera direction and ignores the player's own
                // character.
                if (World.Raycast(GameplayCamera.Position, GameplayCamera.Direction, 1000, IntersectOptions.Peds1, Game.Player.Character).DitHitAnything)
                {
                    mp3Reader = new Mp3FileReader("scripts/hitmarker.mp3");
                    waveChannel = new WaveChannel32(mp3Reader);
                    // Without this, the channel would keep returning silence after the MP3 ends.
                    waveChannel.PadWithZeroes = false;
                   
                    player = new DirectSoundOut();
                    player.Init(waveChannel);
                    player.Play();

                    // Hiding lasts only the current frame.
                    UI.HideHudComponentThisFrame(HudComponent.Reticle);

                    // The position and size are fixed pixel values, not scaled to the screen.
                    UI.DrawTexture("scripts/hitmarker.png", 0, 0, 200, new System.Drawing.Point(607, 330), new System.Drawing.Size(64, 64));
                }
            }
        }
    }
}
