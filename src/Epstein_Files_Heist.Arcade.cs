/*
 * Builds a fixed layout for two game interiors, the arcade hall and the planning room, by
 * switching their named entity sets off and then selectively back on. The single method first sets
 * four selection fields, looks up both interior handles from world coordinates, and makes sure
 * neither interior is disabled. It then clears every entity set the later code can turn on, so
 * that no earlier choice lingers. Finally it enables a ceiling style, the trophies and screens,
 * one floor, one neon piece, one mural and a group of planning-room props, all chosen by those
 * fields. Because the fields are assigned at the top of the method, every call produces the same
 * layout.
 */
using GTA;
using GTA.Native;
using GTA.Math;

namespace Epstein_Files_Heist
{
    public partial class Epstein_Files_Heist : Script
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only inputs are the four fields it assigns
        /// first, and its only effects are native calls on the two interiors. Running it again
        /// repeats the same reset-then-enable sequence, so sets from the cleared lists do not pile
        /// up across calls.
        /// </summary>
        private void newarcade()
        {
            // These four class fields drive every branch below, and any value stored in them
            // before the call is overwritten here. With these values the method enables the
            // mirror-plus-flat ceiling, floor option 04, neon option 02 and mural option 06.
            ArcadeStyle = 3;
            ArcadeFloorID = 4;
            NeonArtID = 7;
            MuralID = 3;
            // GET_INTERIOR_AT_COORDS returns the handle of the interior that contains the given
            // point. Both handles are reused by every later call, and the handle passed to each
            // call decides which interior's entity set is switched.
            int arcadeInterior = Function.Call<int>(Hash.GET_INTERIOR_AT_COORDS, 2730f, -380.0f, -50.0f); // 0xB0F7F8663821D9C3
            // This point is about 32 units west of the first one and about 6.5 units lower, so it
            // falls in a separate interior with its own handle.
            int planningInterior = Function.Call<int>(Hash.GET_INTERIOR_AT_COORDS, 2697.615f, -376.3891f, -56.46193f); // 0xB0F7F8663821D9C3
            // Passing false to DISABLE_INTERIOR leaves the interior enabled, so both interiors are
            // active before their entity sets are edited.
            Function.Call(Hash.DISABLE_INTERIOR, arcadeInterior, false); // 0x6170941419D7D8EC
            Function.Call(Hash.DISABLE_INTERIOR, planningInterior, false); // 0x6170941419D7D8EC
            // This reset block turns off the entity sets that the code further down can turn on.
            // The reset has to come first: an enable issued before it would be undone, and without
            // it a set left on by an earlier call or by the game would remain visible next to the
            // new choice.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "Entity_Set_Plushie_01"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "Entity_Set_Plushie_02"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "Entity_Set_Plushie_03"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "Entity_Set_Plushie_04"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "Entity_Set_Plushie_05"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "Entity_Set_Plushie_06"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "Entity_Set_Plushie_07"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "Entity_Set_Plushie_08"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "Entity_Set_Plushie_09"); // 0x420BD37289EEE162
            // The capitalised Set_Plan_ sets are all cleared on planningInterior, and none of them
            // is turned back on later in the method, so they stay off.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Cockroaches"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Drone_Parts"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Fireman_Helmetv"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Gruppe_Sechs_Outfits"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Hacking_Device"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Plastic_Explosives"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Stealth_Outfits"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Vault_Drill_Alt"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Vault_KeyCard_01a"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Vault_Laser"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "Set_Plan_Vault_Laser_Alt"); // 0x420BD37289EEE162
            // All ceiling variants are cleared together so that only the ones picked by
            // ArcadeStyle end up active. Style 3 turns on two of them at once, which is why the
            // whole group has to be off beforehand.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_ceiling_beams"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_ceiling_flat"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_ceiling_mirror"); // 0x420BD37289EEE162
            // The derelict sets come back only through ArcadeStyle 0, for the derelict set and its
            // clean-up set, or through ArcadeFloorID 0, for the carpet.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_derelict"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_derelict_carpet"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_derelict_clean_up"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_streetx4"); // 0x420BD37289EEE162
            // Each trophy cleared here is switched back on unconditionally further down, so its
            // final state does not depend on any field.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_brawler"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_cabs"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_gunner"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_king"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_love"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_monkey"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_patriot"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_racer"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_retro"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_strife"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_teller"); // 0x420BD37289EEE162
            // The big screen and constant geometry sets are also re-enabled unconditionally later,
            // so clearing them here only matters between the reset and the enable.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_big_screen"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_constant_geometry"); // 0x420BD37289EEE162
            // All eight numbered floor options are cleared here; afterwards at most one is
            // re-enabled, chosen by ArcadeFloorID.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_01"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_02"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_03"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_04"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_05"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_06"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_07"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_08"); // 0x420BD37289EEE162
            // The hip light set without neon returns only when NeonArtID is 0.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_hip_light_no_neon"); // 0x420BD37289EEE162
            // Neon options 01 through 08 and mural options 01 through 08 are all cleared here,
            // before at most one of each is picked by NeonArtID and MuralID.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_01"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_02"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_03"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_04"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_05"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_06"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_07"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_08"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_01"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_02"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_03"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_04"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_05"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_06"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_07"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_08"); // 0x420BD37289EEE162
            // The ret_light_no_neon set is turned back on unconditionally near the end, whatever
            // NeonArtID holds.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_ret_light_no_neon"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_screens"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "set_plan_arcade_x4"); // 0x420BD37289EEE162
            // Of the lower-case planning sets cleared from here on, only bed, computer, keypad,
            // mechanic and no_bed are switched back on at the end. Casino, garage, hacker, plans,
            // pre_setup, scribbles, setup, vault, wall and weapons stay off.
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_bed"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_casino"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_computer"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_garage"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_hacker"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_keypad"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_mechanic"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_no_bed"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_plans"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_pre_setup"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_scribbles"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_setup"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_vault"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_wall"); // 0x420BD37289EEE162
            Function.Call(Hash._DISABLE_INTERIOR_PROP, planningInterior, "set_plan_weapons"); // 0x420BD37289EEE162
            // The style is chosen by separate if statements rather than else-if. Because each test
            // checks a different value, at most one block runs. A value of 0 gives the derelict
            // look with its clean-up set, 1 gives beams, 2 gives flat and 3 gives mirror over
            // flat; any other value leaves every ceiling and derelict set off.
            if (ArcadeStyle == 0)
            {
                // Style 0 enables both derelict sets together, the clean-up set and the base
                // derelict set.
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_derelict_clean_up"); // 0x55E86AF2712B36A1
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_derelict"); // 0x55E86AF2712B36A1
            }
            if (ArcadeStyle == 1)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_ceiling_beams"); // 0x55E86AF2712B36A1
            }
            if (ArcadeStyle == 2)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_ceiling_flat"); // 0x55E86AF2712B36A1
            }
            if (ArcadeStyle == 3)
            {
                // Style 3 layers the mirror set on top of the flat ceiling. Removing the flat call
                // would leave the mirror set on its own, with no flat ceiling under it.
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_ceiling_mirror"); // 0x55E86AF2712B36A1
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_ceiling_flat"); // 0x55E86AF2712B36A1
            }
            // The street set, every trophy set from brawler through teller, the big screen and the
            // constant geometry are enabled here for every value of the four fields.
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_streetx4"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_brawler"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_cabs"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_claw"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_gunner"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_king"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_love"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_monkey"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_patriot"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_racer"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_retro"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_strife"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_trophy_teller"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_big_screen"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_constant_geometry"); // 0x55E86AF2712B36A1
            // ArcadeFloorID 0 selects the derelict carpet and leaves all eight numbered floor
            // options off. Values 1 to 8 each enable the floor_option set with the same number, so
            // the current value 4 turns on entity_set_floor_option_04. A value outside 0 to 8
            // leaves no floor set enabled.
            if (ArcadeFloorID == 0)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_arcade_set_derelict_carpet"); // 0x55E86AF2712B36A1
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_01"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_02"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_03"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_04"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_05"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_06"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_07"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_08"); // 0x420BD37289EEE162
            }
            if (ArcadeFloorID == 1)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_01"); // 0x55E86AF2712B36A1
            }
            if (ArcadeFloorID == 2)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_02"); // 0x55E86AF2712B36A1
            }
            if (ArcadeFloorID == 3)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_03"); // 0x55E86AF2712B36A1
            }
            if (ArcadeFloorID == 4)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_04"); // 0x55E86AF2712B36A1
            }
            if (ArcadeFloorID == 5)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_05"); // 0x55E86AF2712B36A1
            }
            if (ArcadeFloorID == 6)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_06"); // 0x55E86AF2712B36A1
            }
            if (ArcadeFloorID == 7)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_07"); // 0x55E86AF2712B36A1
            }
            if (ArcadeFloorID == 8)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_floor_option_08"); // 0x55E86AF2712B36A1
            }
            // A NeonArtID of 0 means no neon piece. The hip light set without neon is enabled,
            // neon options 01 to 07 are switched off again in the next block, and option 08 stays
            // off from the reset.
            if (NeonArtID == 0)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_hip_light_no_neon"); // 0x55E86AF2712B36A1
            }
            if (NeonArtID == 0)
            {
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_01"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_02"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_03"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_04"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_05"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_06"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_07"); // 0x420BD37289EEE162
            }
            // Neon IDs map in reverse, with the option number equal to 9 minus the ID, so ID 8
            // gives option_01 and ID 1 gives option_08. The current value 7 gives 9 − 7 = 2, which
            // enables entity_set_mural_neon_option_02. A value outside 0 to 8 enables no neon
            // option.
            if (NeonArtID == 8)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_01"); // 0x55E86AF2712B36A1
            }
            if (NeonArtID == 7)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_02"); // 0x55E86AF2712B36A1
            }
            if (NeonArtID == 6)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_03"); // 0x55E86AF2712B36A1
            }
            if (NeonArtID == 5)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_04"); // 0x55E86AF2712B36A1
            }
            if (NeonArtID == 4)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_05"); // 0x55E86AF2712B36A1
            }
            if (NeonArtID == 3)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_06"); // 0x55E86AF2712B36A1
            }
            if (NeonArtID == 2)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_07"); // 0x55E86AF2712B36A1
            }
            if (NeonArtID == 1)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_neon_option_08"); // 0x55E86AF2712B36A1
            }
            // A MuralID of 0 clears all eight mural options again, so no mural is shown.
            if (MuralID == 0)
            {
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_01"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_02"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_03"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_04"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_05"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_06"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_07"); // 0x420BD37289EEE162
                Function.Call(Hash._DISABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_08"); // 0x420BD37289EEE162
            }
            // Murals use the same reversed mapping as the neon options, with the option number
            // equal to 9 minus MuralID. The current value 3 gives 9 − 3 = 6, so
            // entity_set_mural_option_06 is the one enabled; a value outside 0 to 8 enables no
            // mural.
            if (MuralID == 8)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_01"); // 0x55E86AF2712B36A1
            }
            if (MuralID == 7)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_02"); // 0x55E86AF2712B36A1
            }
            if (MuralID == 6)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_03"); // 0x55E86AF2712B36A1
            }
            if (MuralID == 5)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_04"); // 0x55E86AF2712B36A1
            }
            if (MuralID == 4)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_05"); // 0x55E86AF2712B36A1
            }
            if (MuralID == 3)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_06"); // 0x55E86AF2712B36A1
            }
            if (MuralID == 2)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_07"); // 0x55E86AF2712B36A1
            }
            if (MuralID == 1)
            {
                Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_mural_option_08"); // 0x55E86AF2712B36A1
            }
            // The ret_light_no_neon set is enabled whatever NeonArtID holds, while the hip variant
            // depends on NeonArtID being 0. With the current NeonArtID of 7, only the ret variant
            // is on.
            Function.Call(Hash._ENABLE_INTERIOR_PROP, arcadeInterior, "entity_set_ret_light_no_neon"); // 0x55E86AF2712B36A1
            // The closing calls switch on the screens set, set_plan_arcade_x4 and five set_plan_
            // sets, all through planningInterior. They run after the reset, so the reset does not
            // undo them, and every other planning set cleared earlier stays off.
            Function.Call(Hash._ENABLE_INTERIOR_PROP, planningInterior, "entity_set_screens"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, planningInterior, "set_plan_arcade_x4"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, planningInterior, "set_plan_bed"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, planningInterior, "set_plan_computer"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, planningInterior, "set_plan_keypad"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, planningInterior, "set_plan_mechanic"); // 0x55E86AF2712B36A1
            Function.Call(Hash._ENABLE_INTERIOR_PROP, planningInterior, "set_plan_no_bed"); // 0x55E86AF2712B36A1
        }
    }
}
