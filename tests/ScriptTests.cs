// Drives the script as the game does, through the stand-in: creates it, delivers keys, reads the world.
using System.Linq;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
    readonly Script script;

    public ScriptTests()
    {
        // Host and World are reached through static members, so the state is reset before each
        // script is built; xUnit makes a new instance of this class for every test, so each test
        // starts from the same empty world with a freshly constructed script.
        Host.Reset();
        script = new Epstein_Files_Heist.Epstein_Files_Heist();
    }

    void Press(Keys key, int times = 1)
    {
        for (int i = 0; i < times; i++)
        {
            Host.PressKey(script, key);
        }
    }

    /// <summary>
    /// Blips without a name are dropped. The order that GetActiveBlips returns is kept, which the
    /// exact-sequence checks further down depend on.
    /// </summary>
    static string[] BlipNames()
    {
        return World.GetActiveBlips().Select(b => b.Name).Where(n => n != null).ToArray();
    }

    static int Props(string model)
    {
        return World.GetAllProps().Count(p => p.Model == model);
    }

    static Vector3 Blip(string name)
    {
        return World.GetActiveBlips().First(b => b.Name == name).Position;
    }

    /// <summary>
    /// The expected text is built by joining the prefix with the player character's ToString. A ped
    /// counts only if its most recent task was recorded with that same string.
    /// </summary>
    static int Fighting()
    {
        return World.GetAllPeds().Count(p => p.Task.Last == "FightAgainst " + Game.Player.Character);
    }

    [Fact]
    public void TheStartDressesTheArcade()
    {
        // The interior is looked up at a fixed point. Five entity sets must be enabled and five
        // disabled, and each set name is passed as the assertion message so that a failure names
        // the set.
        int arcade = Function.Call<int>(Hash.GET_INTERIOR_AT_COORDS, 2730f, -380.0f, -50.0f);
        foreach (string set in new[] { "entity_set_arcade_set_ceiling_mirror", "entity_set_arcade_set_ceiling_flat", "entity_set_floor_option_04", "entity_set_mural_neon_option_02", "entity_set_mural_option_06" })
        {
            Assert.True(Function.Call<bool>(Hash._IS_INTERIOR_PROP_ENABLED, arcade, set), set);
        }
        foreach (string set in new[] { "Entity_Set_Plushie_01", "Entity_Set_Plushie_09", "entity_set_arcade_set_derelict", "entity_set_arcade_set_derelict_carpet", "entity_set_arcade_set_derelict_clean_up" })
        {
            Assert.False(Function.Call<bool>(Hash._IS_INTERIOR_PROP_ENABLED, arcade, set), set);
        }
    }

    [Fact]
    public void F10TogglesTheApproach()
    {
        // Before any F10 press, the first location sets four peds fighting the player. No ped
        // holds any other task, and no music event is triggered.
        Press(Keys.F11);
        Assert.Equal(4, Fighting());
        Assert.DoesNotContain(World.GetAllPeds(), p => p.Task.Last != null && !p.Task.Last.StartsWith("FightAgainst"));
        Assert.Null(Host.MusicEvent);

        Press(Keys.F10);
        Assert.Equal("Approach: Stealth", Host.Notification);
        // The first F11 press has already happened, so three more presses reach the fourth
        // location. There, five peds above Z 200 get GoTo tasks and the suspense music starts,
        // while the four fighters keep their task.
        Press(Keys.F11, 3);
        Ped[] atlocation5 = World.GetAllPeds().Where(p => p.Position.Z > 200f).ToArray();
        Assert.Equal(5, atlocation5.Length);
        Assert.All(atlocation5, p => Assert.StartsWith("GoTo", p.Task.Last));
        Assert.Equal("HEI4_FIN_SUSPENSE_LOW_MD", Host.MusicEvent);
        Assert.Equal(4, Fighting());

        Press(Keys.F10);
        Assert.Equal("Approach: Loud", Host.Notification);
    }

    [Fact]
    public void F11GoesRoundTheFiveLocations()
    {
        // A subset check is used because other blips can also be active. The player is moved onto
        // the Upper Elevator blip.
        Press(Keys.F11);
        Assert.Equal("v_torture", Host.TimecycleModifier);
        Assert.Subset(BlipNames().ToHashSet(), new[] { "Upper Elevator", "Lower Elevator", "Stairwell", "Safes" }.ToHashSet());
        Assert.Equal(Blip("Upper Elevator"), Game.Player.Character.Position);

        Press(Keys.F11);
        Assert.Null(Host.TimecycleModifier);
        Assert.Equal(new[] { "Staff Lobby", "Upper Floor", "Utility Room", "Roof Exit" }, BlipNames());
        Assert.Equal(Blip("Upper Floor"), Game.Player.Character.Position);

        // The guard count is taken before the third press so the test can show that the third
        // location adds no peds.
        int guards = World.GetAllPeds().Length;
        Press(Keys.F11);
        Assert.Equal(new[] { "Stairwell", "Lower Floor", "Elevator Shaft" }, BlipNames());
        Assert.Equal(guards, World.GetAllPeds().Length);
        Assert.Equal(Blip("Lower Floor"), Game.Player.Character.Position);

        Press(Keys.F11);
        Assert.Equal(1, Props("as_prop_as_laptop_01a"));
        Assert.Equal(1, Props("m24_2_prop_m42_harddrive_stack_01a"));
        Assert.Equal(1, Props("ba_prop_battle_secpanel"));
        Assert.Subset(BlipNames().ToHashSet(), new[] { "Epstein Files: Laptop", "Epstein Files: Hard Drives", "Security Panel" }.ToHashSet());
        Assert.Equal(Blip("Staff Elevator"), Game.Player.Character.Position);

        Press(Keys.F11);
        Assert.Equal(2, Props("prop_cs_server_drive"));
        Assert.Equal(1, Props("m23_2_prop_m32_safe_01a"));
        Assert.Equal(1, Props("imp_prop_impexp_coke_trolly"));
        Assert.Equal(new[] { "Epstein Files: Hard Drive", "Epstein Files: Hard Drive", "Epstein Files: Physical Files" }, BlipNames().Where(n => n.StartsWith("Epstein")));
        Assert.Equal(Blip("Staff Elevator"), Game.Player.Character.Position);

        // Wrapping past the fifth location returns to the first, which sets the timecycle modifier
        // again.
        Press(Keys.F11);
        Assert.Equal("v_torture", Host.TimecycleModifier);
    }

    [Fact]
    public void MovingOnRemovesTheLastLocationButNotTheCabinetTrolleyOrGuards()
    {
        Press(Keys.F11);
        int guards = World.GetAllPeds().Length;
        Press(Keys.F11);
        Assert.DoesNotContain("Upper Elevator", BlipNames());
        Assert.Equal(0, Props("vw_prop_vw_door_bath_01a"));
        Assert.Equal(3, Props("prop_ld_keypad_01b"));
        Assert.Equal(1, Props("ch_prop_ch_sec_cabinet_01e"));
        // Leaving the first location removes its bath doors. The second location adds three
        // keypads, one cabinet and seven peds.
        Assert.Equal(guards + 7, World.GetAllPeds().Length);

        // Three presses reach the fourth location. The fifth press must leave the trolley, the
        // cabinet and the ped count unchanged.
        Press(Keys.F11, 3);
        guards = World.GetAllPeds().Length;
        Press(Keys.F11);
        Assert.Equal(1, Props("imp_prop_impexp_coke_trolly"));
        Assert.Equal(1, Props("ch_prop_ch_sec_cabinet_01e"));
        Assert.Equal(guards, World.GetAllPeds().Length);
    }

    [Fact]
    public void AttachedPropsAreDetachedAndFrozenButAtLocation6()
    {
        // At the first location no prop stays attached, and all 17 bath doors are frozen in place.
        Press(Keys.F11);
        Assert.DoesNotContain(World.GetAllProps(), p => p.IsAttached());
        Assert.Equal(17, World.GetAllProps().Count(p => p.FreezePosition && p.Model == "vw_prop_vw_door_bath_01a"));

        // After the fifth press in total, eleven props remain attached and no prop is frozen.
        Press(Keys.F11, 4);
        Assert.Equal(11, World.GetAllProps().Count(p => p.IsAttached()));
        Assert.DoesNotContain(World.GetAllProps(), p => p.FreezePosition);
    }
}
