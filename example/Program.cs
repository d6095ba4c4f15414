// The example does the game's part and no more: it creates the script as ScriptHookVDotNet does, delivers key
// presses to it, and prints what the game would show.
using System;
using System.Linq;
using System.Windows.Forms;
using GTA;

static class Program
{
    static void Main()
    {
        // Entity sets appear only after a script has called the interior natives, so whatever is
        // printed next was set up by the script's constructor.
        Script script = new Epstein_Files_Heist.Epstein_Files_Heist();
        foreach (var interior in Host.EntitySets)
        {
            Console.WriteLine("Arcade interior " + interior.Key + ", entity sets: " + string.Join(", ", interior.Value));
        }
        // The ten F11 presses go twice through the five labels in locs, so the sixth F11 prints
        // location 0 again.
        Keys[] keys = { Keys.F10, Keys.F11, Keys.F11, Keys.F11, Keys.F11, Keys.F11, Keys.F10, Keys.F11, Keys.F11, Keys.F11, Keys.F11, Keys.F11 };
        int[] locs = { 0, 1, 2, 5, 6 };
        int next = 0;
        foreach (Keys key in keys)
        {
            // Peds that exist before the press stay out of the guard list below. Entity keeps
            // reference equality, so Except compares instances.
            Ped[] before = World.GetAllPeds();
            Host.PressKey(script, key);
            Console.WriteLine();
            if (key == Keys.F10)
            {
                Console.WriteLine("F10: " + Host.Notification);
                // F10 does not move next on, so the location labels count F11 presses only.
                continue;
            }
            Console.WriteLine("F11: location " + locs[next]);
            next = (next + 1) % locs.Length;
            Console.WriteLine("  props: " + World.GetAllProps().Length);
            Console.WriteLine("  blips: " + string.Join(", ", World.GetActiveBlips().Where(b => b.Name != null).Select(b => b.Name)));
            foreach (Ped ped in World.GetAllPeds().Except(before))
            {
                Console.WriteLine("  guard: " + ped.Model + ", " + ped.Weapons.Current + ", " + (ped.Task.Last ?? "no task"));
            }
            Console.WriteLine("  timecycle modifier: " + (Host.TimecycleModifier ?? "none"));
            Console.WriteLine("  player at " + Game.Player.Character.Position);
        }
    }
}
