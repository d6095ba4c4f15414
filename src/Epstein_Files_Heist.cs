/*
 * Builds and tears down the interiors of a heist mission that moves through several locations in a
 * GTA V script. A key handler lets the player switch between a loud and a stealth approach, and it
 * steps through a fixed cycle of locations, each of which spawnint rebuilds. spawnint first
 * removes the previous location's props and blips and a few stray entities. It then places doors,
 * cabinets, keypads, loot props, map blips and guards for the chosen location, skipping any loot
 * whose done-flag is set and any guard whose field still holds an existing ped. The small spawn
 * helpers hand back what they create only through shared fields (temproprdr, objblip, tped), so
 * each caller must copy that field right after the call, before the next spawn overwrites it.
 * Props placed relative to a root prop are detached and frozen in place once the layout is built,
 * except at one location.
 */
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;

namespace Epstein_Files_Heist
{
    public partial class Epstein_Files_Heist : Script
    {
        /// <summary>
        /// stealth is flipped by F10 and picks the guard layout in spawnint. deco is true only
        /// while spawnint runs, and blind copies stealth on every rebuild. prevlow triggers a
        /// delayed teleport to tov when location 0 is built. envs is false after location 2 and
        /// true after any other. The remaining flags act as done-markers: when one is set, spawnint
        /// skips the matching loot prop, blip or closed-gate state.
        /// </summary>
        bool stealth, deco, blind, p2, prevlow, envs, upstolen, uppergateopened, lowergateopened, depo1done, d1stole, d2stole, saferob, trolst;
        /// <summary>
        /// cgs and sc are held at -1 while spawnint rebuilds a location and are restored from
        /// getcgs and scg afterwards. deleteswitch is reset to 0 by every rebuild. larea1 is set to
        /// 0 when location 5 is built with its drive stack still in place, and to -1 after any
        /// other location.
        /// </summary>
        int cgs, getcgs, sc, scg, deleteswitch, larea1, ArcadeStyle, ArcadeFloorID, NeonArtID, MuralID;
        /// <summary>
        /// spawnint sets several of these to 0 when it sends a stealth guard on its first walk, and
        /// it stamps some of the paired fields ending in w with Game.GameTime at the same moment.
        /// </summary>
        int mv1, mv2, mv3, mv4, mv5, mv6, mv7, mv8, mv9, mv10, mv11, mv12, mv1w, mv2w, mv3w, mv7w, mv8w, mv9w, mv10w, mv11w, mv12w;
        /// <summary>
        /// Index into the F11 location table, not a location number; the modulo step keeps it in
        /// the range 0 to 4.
        /// </summary>
        int nextloc;
        /// <summary>
        /// Compared with "Cash" when location 6 is built; any other value, null included, selects
        /// the coke trolley and the coke blip.
        /// </summary>
        string vaultcontstring;
        /// <summary>
        /// Position the player is moved to at the end of spawnint, only when location 0 is built
        /// while prevlow is set.
        /// </summary>
        Vector3 tov;
        /// <summary>
        /// temproprdr is the scratch slot that every prop spawn writes, so callers copy it right
        /// after the call. rootprop is the parent for spawnattatchedprop and is reassigned per
        /// location. depobocprop2 and vaultt1prop live in proplist2 and so survive a rebuild. The
        /// rest keep loot, gate and panel props reachable after placement.
        /// </summary>
        Prop rootprop, temproprdr, depobocprop2, upperpanel, uppergate, cashprop1, lapt, drive1, drive2, safe, vaultt1prop;
        /// <summary>
        /// tped is the scratch slot written by spawnpedtolist and read by ebliper. ped1 to ped17
        /// are guards that are spawned only while their field holds no existing ped, and sped is
        /// deleted whenever a location is rebuilt.
        /// </summary>
        Ped tped, ped1, ped2, ped3, ped4, ped5, ped6, ped7, ped8, ped9, ped10, ped11, ped12, ped13, ped14, ped15, ped16, ped17, sped;
        /// <summary>
        /// Extra guards spawned only in the loud approach, each told to fight the player as soon as
        /// it exists; a field whose ped still exists is not spawned again.
        /// </summary>
        Ped mped1, mped2, mped3, mped4, mped5, mped6, mped7, mped8, mped9, mped10, mped11, mped12, mped13, mped14, mped15, mped16, mped17, mped18;
        /// <summary>
        /// Deleted at the start of every rebuild if it exists.
        /// </summary>
        Vehicle tveh2;
        /// <summary>
        /// objblip is the scratch slot that every spawnblip call writes. The other fields keep a
        /// handle so the next rebuild can remove that blip. One field can be reused by different
        /// locations; for example, blapt marks the laptop at location 5 and the trolley at location
        /// 6.
        /// </summary>
        Blip objblip, exblip, exblip2, bdr1, bdr2, bdr3, blapt, bsafe, bdrive1, bdrive2, backcashblip, specelevblip, stairblip, elevblip;
        /// <summary>
        /// Props deleted at the start of every rebuild. Entries are never removed from the list, so
        /// deleted ones remain in it and are skipped by the existence checks.
        /// </summary>
        List<Prop> proplist = new List<Prop>();
        /// <summary>
        /// spawnint never deletes these props, so the deposit cabinet and the vault trolley persist
        /// across location changes; the existence checks on their fields prevent duplicates.
        /// </summary>
        List<Prop> proplist2 = new List<Prop>();
        /// <summary>
        /// Props attached by spawnattatchedprop. They are deleted on every rebuild and, outside
        /// location 6, detached and frozen once the layout is built.
        /// </summary>
        List<Prop> attatchlist = new List<Prop>();
        /// <summary>
        /// Location blips, all removed and the list cleared on every rebuild. Enemy blips made by
        /// ebliper are attached to peds and never enter this list.
        /// </summary>
        List<Blip> objblips = new List<Blip>();

        /// <summary>
        /// Runs once when the script host creates the script. newarcade() is called before the key
        /// handler is attached, so no key press can reach onkeydown while it runs.
        /// </summary>
        public Epstein_Files_Heist()
        {
            newarcade();
            KeyDown += onkeydown;
        }

        /// <summary>
        /// F10 toggles the approach, which takes effect only at the next rebuild because spawnint
        /// reads stealth when it places guards. F11 builds the next location in a fixed cycle and
        /// moves the player onto it.
        /// </summary>
        private void onkeydown(object sender, KeyEventArgs e)
        {
            // Only the flag changes here and a notification is shown; nothing is respawned until
            // the next F11 press.
            if (e.KeyCode == Keys.F10)
            {
                stealth = !stealth;
                if (stealth)
                {
                    UI.Notify("Approach: Stealth");
                }
                else
                {
                    UI.Notify("Approach: Loud");
                }
            }
            if (e.KeyCode == Keys.F11)
            {
                // With nextloc starting at 0, successive presses build locations 0, 1, 2, 5 and 6,
                // then 0 again, since nextloc runs 0, 1, 2, 3, 4 and wraps back to 0.
                int[] locs = { 0, 1, 2, 5, 6 };
                // spawnint blocks for at least one second, plus three more on the location 0
                // teleport path, so the player is moved only after the new layout exists.
                spawnint(locs[nextloc]);
                // Advanced after the spawn, so the very first press builds location 0.
                nextloc = (nextloc + 1) % locs.Length;
                // Every location in the table assigns elevblip during spawnint, so this jump lands
                // on the entry marker just placed for the new location.
                Game.Player.Character.Position = elevblip.Position;
            }
        }

        #region Functions
        /// <summary>
        /// Rebuilds one location in a fixed order: tear down the old layout, build the branch for
        /// loc, run the detach-and-freeze pass on attached props, do the optional location 0
        /// teleport, and finally restore the parked cgs and sc values. A loc matching none of 0, 1,
        /// 2, 5 or 6 only clears the old layout and runs the shared tail.
        /// </summary>
        private void spawnint(int loc)
        {
            // sped and tveh2 are removed on every rebuild, unlike the guard fields, whose peds are
            // kept and reused.
            if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, sped))
            {
                sped.Delete();
            }
            if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, tveh2))
            {
                tveh2.Delete();
            }
            // In the loud approach cgs is forced to 2 before it is saved, so the restore at the
            // end leaves it at 2. In stealth, the value it had before the call comes back
            // unchanged.
            if (!stealth)
            {
                cgs = 2;
            }
            getcgs = cgs;
            scg = sc;
            // Both stay at -1 for the whole rebuild, including the one-second pause, and are put
            // back from getcgs and scg at the end.
            cgs = -1;
            sc = -1;
            // deco stays true until the closing lines of this method.
            deco = true;
            // blind follows the approach chosen with F10: true in stealth, false when loud.
            if (stealth)
            {
                blind = true;
            }
            else
            {
                blind = false;
            }
            // Each named blip is removed only if it still exists, since most of them are created
            // only by some locations.
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, exblip))
            {
                exblip.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, exblip2))
            {
                exblip2.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, bdr3))
            {
                bdr3.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, bdr2))
            {
                bdr2.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, bdr1))
            {
                bdr1.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, blapt))
            {
                blapt.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, bsafe))
            {
                bsafe.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, bdrive2))
            {
                bdrive2.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, bdrive1))
            {
                bdrive1.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, backcashblip))
            {
                backcashblip.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, specelevblip))
            {
                specelevblip.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, stairblip))
            {
                stairblip.Remove();
            }
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, elevblip))
            {
                elevblip.Remove();
            }
            // Deletes every prop of the old layout. proplist is never cleared, so it also holds
            // props deleted on earlier rebuilds, and the existence check skips them.
            foreach (Prop ob in proplist)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ob))
                {
                    ob.Delete();
                }
            }
            // Attached props are deleted the same way; detaching in an earlier call does not take
            // a prop out of attatchlist, so those are deleted here too.
            foreach (Prop ob in attatchlist)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ob))
                {
                    ob.Delete();
                }
            }
            // Location blips are removed without an existence check, and the list is emptied only
            // after the pause below.
            foreach (Blip bl in objblips)
            {
                bl.Remove();
            }
            // Pauses the script for one second between teardown and rebuild.
            Script.Wait(1000);
            // Emptying the list here keeps it from growing across rebuilds; its blips were already
            // removed above.
            objblips.Clear();
            // Location 0 is a lower floor lined with cabinets. Its v_torture timecycle modifier
            // stays in effect until a later location clears it.
            if (loc == 0)
            {
                deleteswitch = 0;
                Function.Call(Hash.SET_TIMECYCLE_MODIFIER, "v_torture");
                // This first bath door becomes rootprop, and the calls that follow place copies
                // relative to it; moving this one door shifts the whole attached set of doors and
                // cabinets.
                spawnproptolistrdr("vw_prop_vw_door_bath_01a", new Vector3(2550.2537f, -265.4103f, -59.7528f), new Vector3(0f, 0f, -90f), true, true, proplist);
                // temproprdr is copied at once because each later spawn overwrites it.
                rootprop = temproprdr;
                // Offsets are in rootprop's local frame, here turned -90 degrees in yaw, so the X
                // values step along the door's own axis rather than along world X.
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(15.63f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(0.9f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(5f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(7f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(9f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(11f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                // The same X offsets repeated 0.7 higher add a second row above the first.
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(0f, 0f, 0.7f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(0.9f, 0f, 0.7f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(5f, 0f, 0.7f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(7f, 0f, 0.7f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(9f, 0f, 0.7f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(11f, 0f, 0.7f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(15.63f, 0f, 0.7f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(12.29f, 0f, 2.3f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(14.3401f, 0f, 2.3f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(3.9901f, 0f, 2.3f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("vw_prop_vw_door_bath_01a", new Vector3(1.9901f, 0f, 2.3f), new Vector3(0f, 0f, 0f), rootprop);
                // Each service door at yaw 0 is paired with one turned 180 degrees a little
                // further along X.
                spawnattatchedprop("ch_prop_ch_service_door_01a", new Vector3(13.04f, 0f, -0.32f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_service_door_01a", new Vector3(15.64f, 0f, -0.32f), new Vector3(0f, 0f, 180f), rootprop);
                spawnattatchedprop("ch_prop_ch_service_door_01a", new Vector3(2.69f, 0.01f, -0.32f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_service_door_01a", new Vector3(5.2799f, 0.01f, -0.32f), new Vector3(0f, 0f, 180f), rootprop);
                // Cabinets are stacked in pairs relative to the root: the lower one at z -1.5 and
                // the upper one at 0.5, -0.5 or 1.
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.62f, -6.04f, -1.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.62f, -8.04f, -1.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.62f, -10.04f, -1.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.62f, -12.04f, -1.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.62f, -13.04f, -1.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.62f, -6.04f, 0.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.62f, -8.04f, 0.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.62f, -10.04f, 0.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.62f, -12.04f, 0.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.62f, -13.04f, 0.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.93f, -3.46f, -1.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.93f, -1.46f, -1.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.93f, -0.96f, -1.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.93f, -3.46f, -0.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.93f, -1.46f, -0.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(16.93f, -0.96f, -0.5f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(7.4f, -20.46f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(5.4f, -20.46f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(3.4f, -20.46f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(1.4f, -20.16f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-0.6f, -20.16f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(7.4f, -20.46f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(5.4f, -20.46f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(3.4f, -20.46f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(1.4f, -20.16f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-0.6f, -20.16f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-0.57f, -0.96f, -1.5f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-0.57f, -2.96f, -1.5f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-0.57f, -4.96f, -1.5f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-0.57f, -0.96f, 1f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-0.57f, -2.96f, 1f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-0.57f, -4.96f, 1f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(17.83f, -13.66f, -1.5f), new Vector3(0f, 0f, -180f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(17.83f, -13.66f, 1f), new Vector3(0f, 0f, -180f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(21.68f, -14.68f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(21.68f, -14.68f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                // These cabinets go straight into proplist at world positions, so they are not
                // attached and are untouched by the detach pass; each upper one sits 1.5 above its
                // lower partner.
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2527.2937f, -272.6204f, -59.7528f), new Vector3(0f, 0f, -180f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2527.2937f, -272.6204f, -58.2528f), new Vector3(0f, 0f, -180f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2532.3823f, -288.0904f, -59.7528f), new Vector3(0f, 0f, -90f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2532.3823f, -286.0904f, -59.7528f), new Vector3(0f, 0f, -90f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2532.3823f, -288.0904f, -58.2528f), new Vector3(0f, 0f, -90f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2532.3823f, -286.0904f, -58.2528f), new Vector3(0f, 0f, -90f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2533.983f, -289.1904f, -59.7528f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2535.983f, -289.1904f, -59.7528f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2533.983f, -289.1904f, -58.2528f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2535.983f, -289.1904f, -58.2528f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(17.62f, -30.3101f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(18.85f, -30.3184f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(17.62f, -30.3101f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(18.85f, -30.3184f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(9.95f, -31.3184f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(11.95f, -31.3184f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(9.95f, -31.3184f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(11.95f, -31.3184f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                // The elevator door is placed at a world position in proplist, not attached to
                // rootprop.
                spawnproptolistrdr("m23_2_prop_m32_door_elev_01a", new Vector3(2530.5696f, -268.7336f, -59.723f), new Vector3(0f, 0f, 90f), true, true, proplist);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-4.27f, -7.16f, -1.5f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-4.27f, -9.16f, -1.5f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-4.27f, -11.16f, -1.5f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-4.27f, -7.16f, 1f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-4.27f, -9.16f, 1f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-4.27f, -11.16f, 1f), new Vector3(0f, 0f, -90f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-3.17f, -11.56f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-1.17f, -11.56f, -1.5f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-3.17f, -11.56f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-1.17f, -11.56f, 1f), new Vector3(0f, 0f, 0f), rootprop);
                // Keypads go through spawnproptolist, which also ends in proplist and overwrites
                // temproprdr.
                spawnproptolist("prop_ld_keypad_01b", new Vector3(2530.7002f, -267.5433f, -58.5182f), new Vector3(0f, 0f, 90f), true, false);
                spawnproptolist("prop_ld_keypad_01b", new Vector3(2520.6f, -278.234f, -58.5182f), new Vector3(0f, 0f, 90f), true, false);
                spawnproptolist("prop_ld_keypad_01b", new Vector3(2542.2808f, -265.5411f, -58.5182f), new Vector3(0f, 0f, 0f), true, false);
                // Each blip handle is copied from objblip immediately because the next spawnblip
                // overwrites it. This blip sits 0.14 above its keypad (-58.5182 + 0.14 =
                // -58.3782), and elevblip becomes the F11 teleport target for this location.
                spawnblip(new Vector3(2530.7002f, -267.5433f, -58.3782f), "Upper Elevator", 1, BlipColor.Green, false, false, true, objblips);
                elevblip = objblip;
                spawnblip(new Vector3(2520.6f, -278.234f, -58.3782f), "Lower Elevator", 1, BlipColor.Green, false, false, true, objblips);
                specelevblip = objblip;
                spawnblip(new Vector3(2542.2507f, -261.731f, -58.3782f), "Stairwell", 1, BlipColor.Green, false, false, true, objblips);
                stairblip = objblip;
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2521.5452f, -285.0305f, -59.7528f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2523.5452f, -285.0305f, -59.7528f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2521.5452f, -285.0305f, -58.2528f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2523.5452f, -285.0305f, -58.2528f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-2.77f, -5.86f, -1.5f), new Vector3(0f, 0f, -180f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-0.97f, -5.86f, -1.5f), new Vector3(0f, 0f, -180f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-2.77f, -5.86f, 1f), new Vector3(0f, 0f, -180f), rootprop);
                spawnattatchedprop("ch_prop_ch_sec_cabinet_02a", new Vector3(-0.97f, -5.86f, 1f), new Vector3(0f, 0f, -180f), rootprop);
                // Facility doors are placed at fixed world spots and are not tied to rootprop.
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2529.8794f, -265.4021f, -59.7222f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2538.0874f, -265.4021f, -59.7222f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2544.794f, -281.8031f, -59.7222f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2544.794f, -267.7022f, -59.7222f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2520.0874f, -276.7422f, -59.7222f), new Vector3(0f, 0f, 90f), true, true, proplist);
                spawnproptolistrdr("xm_prop_lab_doorframe02", new Vector3(2541.2065f, -261.6646f, -59.723f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("ch_prop_casino_door_01d", new Vector3(2540.5562f, -265.5048f, -59.723f), new Vector3(0f, 0f, 0f), true, true, proplist);
                // Exit blips for this floor are placed only when p2 is set.
                if (p2)
                {
                    spawnblip(new Vector3(2549.28f, -279.55f, -58.72f), "Exit", 1, BlipColor.Yellow, false, false, true, objblips);
                    bdr1 = objblip;
                    spawnblip(new Vector3(2549.28f, -269.55f, -58.72f), "Exit", 1, BlipColor.Yellow, false, false, true, objblips);
                    bdr2 = objblip;
                }
                // The deposit cabinet lives in proplist2 and is not deleted on rebuild, so it is
                // spawned only on the first build of location 0 and reused after that.
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, depobocprop2))
                {
                    spawnproptolistrdr("ch_prop_ch_sec_cabinet_01e", new Vector3(2535.6492f, -287.0906f, -59.7229f), new Vector3(0f, 0f, -90f), true, true, proplist2);
                    depobocprop2 = temproprdr;
                }
                // Its blip is removed on every rebuild, so it is recreated on each visit until
                // depo1done is set; bdrive1 is also reused for a drive blip at location 6.
                if (!depo1done)
                {
                    spawnblip(new Vector3(2535.6492f, -287.0906f, -59.7229f), "Safes", 272, BlipColor.Green, false, false, true, objblips);
                    bdrive1 = objblip;
                    bdrive1.Scale = 0.7f;
                }
                // A guard is spawned only if its field holds no existing ped, so a guard from an
                // earlier visit is kept as it is rather than respawned.
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped1))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(2537.62f, -272.82f, -58.72f), 325f, false, true, WeaponHash.Pistol, false);
                    // ebliper reads tped, so it must run before the next spawn; tped is then
                    // copied into the guard's own field.
                    ebliper();
                    ped1 = tped;
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped2))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(2545.33f, -277.75f, -58.72f), 79f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped2 = tped;
                    // In stealth this guard starts a walk and its timer field is stamped with
                    // Game.GameTime; in the loud approach it stays where it spawned.
                    if (stealth)
                    {
                        ped2.Task.GoTo(new Vector3(2540.67f, -277.1f, -58.72f));
                        mv1w = Game.GameTime;
                        mv1 = 0;
                    }
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped3))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(2542.19f, -268.7f, -58.72f), 88f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped3 = tped;
                    if (stealth)
                    {
                        ped3.Task.GoTo(new Vector3(2531.43f, -268.48f, -58.72f));
                        mv2w = Game.GameTime;
                        mv2 = 0;
                    }
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped4))
                {
                    spawnpedtolist("s_m_y_blackops_01", new Vector3(2522.06f, -275.18f, -58.72f), 265f, false, true, WeaponHash.CarbineRifleMk2, true);
                    ebliper();
                    ped4 = tped;
                    if (stealth)
                    {
                        ped4.Task.GoTo(new Vector3(2526.06f, -275.5f, -58.72f));
                        mv3w = Game.GameTime;
                        mv3 = 0;
                    }
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped5))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(2530.57f, -279.32f, -58.72f), 112f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped5 = tped;
                    if (stealth)
                    {
                        // This stealth guard plays the clipboard scenario in place instead of
                        // walking.
                        ped5.Task.StartScenario("WORLD_HUMAN_CLIPBOARD");
                    }
                }
                // Loud approach only: four more armed and armoured guards are added.
                if (!stealth)
                {
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped1))
                    {
                        spawnpedtolist("s_m_y_blackops_01", new Vector3(2543.7f, -278.35f, -58.72f), 12f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped1 = tped;
                        // The fight task is given at spawn, with no detection step before it.
                        mped1.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped2))
                    {
                        spawnpedtolist("s_m_y_blackops_01", new Vector3(2540.2f, -278.62f, -58.72f), 49f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped2 = tped;
                        mped2.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped3))
                    {
                        spawnpedtolist("s_m_y_blackops_01", new Vector3(2527.5f, -281.58f, -58.72f), 76f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped3 = tped;
                        mped3.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped4))
                    {
                        spawnpedtolist("s_m_y_blackops_03", new Vector3(2527.01f, -277.17f, -58.72f), 60.4f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped4 = tped;
                        mped4.Task.FightAgainst(Game.Player.Character);
                    }
                }
            }
            // Location 1 is a staff stairwell with keypads and blips at three heights.
            if (loc == 1)
            {
                spawnproptolistrdr("ch_prop_ch_service_door_01a", new Vector3(2509.7456f, -266.4616f, -44.1717f), new Vector3(0f, 0f, 180f), true, true, proplist);
                // Clears any timecycle modifier, including the one location 0 applies.
                Function.Call(Hash.CLEAR_TIMECYCLE_MODIFIER);
                spawnproptolist("prop_ld_keypad_01b", new Vector3(2507.9062f, -266.2444f, -58.5284f), new Vector3(0f, 0f, -180f), true, false);
                spawnblip(new Vector3(2507.9062f, -266.2444f, -58.3884f), "Staff Lobby", 1, BlipColor.Green, false, false, true, objblips);
                stairblip = objblip;
                spawnproptolist("prop_ld_keypad_01b", new Vector3(2507.9631f, -266.246f, -42.9739f), new Vector3(0f, 0f, -180f), true, false);
                spawnblip(new Vector3(2507.9631f, -266.246f, -42.8339f), "Upper Floor", 1, BlipColor.Green, false, false, true, objblips);
                elevblip = objblip;
                spawnproptolist("prop_ld_keypad_01b", new Vector3(2512.8145f, -270.234f, -38.973698f), new Vector3(0f, 0f, -90f), true, false);
                spawnblip(new Vector3(2512.8145f, -270.234f, -38.8337f), "Utility Room", 1, BlipColor.Green, false, false, true, objblips);
                specelevblip = objblip;
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2511.7551f, -256.3288f, -56.1223f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2514.455f, -256.3188f, -56.1223f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2507.095f, -259.3659f, -56.1232f), new Vector3(0f, 0f, -90f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2507.095f, -257.3659f, -56.1232f), new Vector3(0f, 0f, -90f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2507.095f, -259.3659f, -54.6232f), new Vector3(0f, 0f, -90f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(2507.095f, -257.3659f, -54.6232f), new Vector3(0f, 0f, -90f), true, true, proplist);
                spawnproptolistrdr("m23_2_prop_m32_door_elev_01a", new Vector3(2501.2646f, -237.3197f, -56.1232f), new Vector3(0f, 0f, 90f), true, true, proplist);
                spawnproptolistrdr("ch_prop_casino_door_01d", new Vector3(2516.8127f, -256.4492f, -56.173f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("ch_prop_casino_door_01d", new Vector3(2519.3853f, -256.4492f, -56.173f), new Vector3(0f, 0f, 180f), true, true, proplist);
                // As at location 0, exit blips appear only while p2 is set.
                if (p2)
                {
                    spawnblip(new Vector3(2518.09f, -257.04f, -55.12f), "Exit", 1, BlipColor.Yellow, false, false, true, objblips);
                    bdr1 = objblip;
                    spawnblip(new Vector3(2512f, -233.77f, -55.12f), "Exit", 1, BlipColor.Yellow, false, false, true, objblips);
                    bdr2 = objblip;
                }
                // The roof exit blip is placed on every visit, unlike the exit pair above, and a
                // scale of 0.5 draws it at half size.
                spawnblip(new Vector3(2508.38f, -261.72f, -39.12f), "Roof Exit", 915, BlipColor.Green, false, false, true, objblips);
                bdr3 = objblip;
                bdr3.Scale = 0.5f;
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped6))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(2510.45f, -239.79f, -55.12f), 235f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped6 = tped;
                    // A duration of -1 keeps this guard on the phone with no time limit, in either
                    // approach.
                    ped6.Task.UseMobilePhone(-1);
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped7))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(2508.77f, -237.5f, -55.12f), 174f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped7 = tped;
                    // ped7 and ped8 get only a destination and a zeroed counter; no start time is
                    // stored for them.
                    if (stealth)
                    {
                        ped7.Task.GoTo(new Vector3(2508.7f, -258.97f, -58.72f));
                        mv4 = 0;
                    }
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped8))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(2508.26f, -262.54f, -58.71f), 48.12f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped8 = tped;
                    if (stealth)
                    {
                        ped8.Task.GoTo(new Vector3(2509.1f, -262.25f, -43.12f));
                        mv5 = 0;
                    }
                }
                // Loud approach only: four more rifle guards spread over the stairwell's heights,
                // each fighting the player from spawn.
                if (!stealth)
                {
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped15))
                    {
                        spawnpedtolist("s_m_y_blackops_01", new Vector3(2507.18f, -236.58f, -55.12f), 186f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped15 = tped;
                        mped15.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped16))
                    {
                        spawnpedtolist("s_m_y_blackops_03", new Vector3(2512.2f, -258.16f, -55.12f), 137f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped16 = tped;
                        mped16.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped17))
                    {
                        spawnpedtolist("s_m_y_blackops_03", new Vector3(2508.78f, -263.36f, -47.12f), 83f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped17 = tped;
                        mped17.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped18))
                    {
                        spawnpedtolist("s_m_y_blackops_03", new Vector3(2503.2f, -261.91f, -49.12f), 220.95f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped18 = tped;
                        mped18.Task.FightAgainst(Game.Player.Character);
                    }
                }
            }
            // After this, envs is true for any location other than 2, and location 2 sets it back
            // to false.
            if (!envs && loc != 2)
            {
                envs = true;
            }
            // Location 2 is a stairwell landing and a lower lobby with rugs; no guards are placed
            // here.
            if (loc == 2)
            {
                Function.Call(Hash.CLEAR_TIMECYCLE_MODIFIER);
                envs = false;
                // Props placed through spawnproptolist end up in proplist like the rest and are
                // removed on the next rebuild.
                spawnproptolist("ch_prop_ch_lobay_pillar", new Vector3(2524.9792f, -249.4992f, -25.115f), new Vector3(0f, 0f, -90f), true, false);
                spawnproptolist("ch_prop_ch_lobay_pillar", new Vector3(2524.9792f, -247.79921f, -25.115f), new Vector3(0f, 0f, -90f), true, false);
                spawnproptolist("ch_prop_ch_service_door_01a", new Vector3(2524.35f, -247.7822f, -25.0648f), new Vector3(0f, 0f, -90f), true, false);
                spawnproptolist("ch_prop_ch_service_door_01a", new Vector3(2524.35f, -250.2823f, -25.0648f), new Vector3(0f, 0f, 90f), true, false);
                spawnblip(new Vector3(2523.46f, -249.05f, -24.11f), "Stairwell", 1, BlipColor.Green, false, false, true, objblips);
                specelevblip = objblip;
                // The two casino doors are turned 180 degrees apart, one at +90 and one at -90.
                spawnproptolistrdr("ch_prop_casino_door_01d", new Vector3(2520.1873f, -270.8298f, -59.7428f), new Vector3(0f, 0f, 90f), true, true, proplist);
                spawnproptolistrdr("ch_prop_casino_door_01d", new Vector3(2520.1873f, -268.2573f, -59.7428f), new Vector3(0f, 0f, -90f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2511.1091f, -272.4277f, -59.7222f), new Vector3(0f, 0f, 90f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2511.1492f, -272.5788f, -59.7222f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2517.6487f, -272.5778f, -59.7222f), new Vector3(0f, 0f, 0f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(2520.232f, -268.4656f, -59.7222f), new Vector3(0f, 0f, 90f), true, true, proplist);
                spawnproptolistrdr("apa_mp_h_acc_rugwooll_03", new Vector3(2514.0957f, -269.247f, -59.7427f), new Vector3(0f, 0f, 180f), true, true, proplist);
                spawnproptolistrdr("apa_mp_h_acc_rugwooll_03", new Vector3(2517.6448f, -269.3297f, -59.7427f), new Vector3(0f, 0f, 180f), true, true, proplist);
                spawnblip(new Vector3(2519.14f, -269.44f, -58.71f), "Lower Floor", 1, BlipColor.Green, false, false, true, objblips);
                elevblip = objblip;
                spawnblip(new Vector3(2517.91f, -258.21f, -24.11f), "Elevator Shaft", 1, BlipColor.Green, false, false, true, objblips);
                stairblip = objblip;
            }
            // Location 5 is a high floor holding the drive stack on a trolley, a laptop, a
            // security panel and a gate.
            if (loc == 5)
            {
                // The suspense music event is triggered only in stealth.
                if (stealth)
                {
                    music("HEI4_FIN_SUSPENSE_LOW_MD");
                }
                Function.Call(Hash.CLEAR_TIMECYCLE_MODIFIER);
                spawnproptolistrdr("ch_prop_ch_service_door_01a", new Vector3(136.3507f, -769.0416f, 241.1022f), new Vector3(0f, 0f, -19.9638f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_service_trolley_01a", new Vector3(124.7457f, -726.905f, 241.0622f), new Vector3(0f, 0f, -23.6324f), true, true, proplist);
                spawnproptolistrdr("ch_prop_ch_service_trolley_01a", new Vector3(118.6036f, -728.8713f, 241.0521f), new Vector3(0f, 0f, 72.733f), true, true, proplist);
                // While upstolen is unset, the drive stack is spawned 1.0 above its trolley
                // (241.0622 + 1 = 242.0622), its blip is placed and larea1 is set to 0. Once
                // upstolen is set, none of these happen, and larea1 keeps whatever value it had.
                if (!upstolen)
                {
                    spawnproptolistrdr("m24_2_prop_m42_harddrive_stack_01a", new Vector3(124.6949f, -726.9078f, 242.0622f), new Vector3(0f, 0f, -23.6324f), true, true, proplist);
                    cashprop1 = temproprdr;
                    spawnblip(new Vector3(124.6949f, -726.9078f, 242.0622f), "Epstein Files: Hard Drives", 206, BlipColor.Yellow, false, false, true, objblips);
                    backcashblip = objblip;
                    larea1 = 0;
                }
                // The panel is spawned on every visit, but its blip appears only while the gate is
                // still closed.
                spawnproptolistrdr("ba_prop_battle_secpanel", new Vector3(122.1872f, -737.5029f, 242.318f), new Vector3(0f, 0f, -20f), true, true, proplist);
                upperpanel = temproprdr;
                if (!uppergateopened)
                {
                    spawnblip(upperpanel.Position, "Security Panel", 730, BlipColor.Green, false, false, true, objblips);
                    specelevblip = objblip;
                }
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(116.3256f, -733.0322f, 241.153f), new Vector3(0f, 0f, -19.8465f), true, true, proplist);
                uppergate = temproprdr;
                // An opened gate is rebuilt already raised. Only Z changes, to 244.3213, which is
                // about 3.17 above its spawn height of 241.153.
                if (uppergateopened)
                {
                    uppergate.Position = new Vector3(uppergate.Position.X, uppergate.Position.Y, 244.3213f);
                }
                spawnproptolist("prop_ld_keypad_01b", new Vector3(134.8636f, -762.7726f, 242.32979f), new Vector3(0f, 0f, 160.3672f), true, false);
                spawnblip(new Vector3(134.8636f, -762.7726f, 242.4298f), "Staff Elevator", 1, BlipColor.Green, false, false, true, objblips);
                elevblip = objblip;
                // This cabinet becomes rootprop, but nothing is attached to it here; it is hidden
                // and made non-colliding at the end of the branch.
                spawnproptolistrdr("ch_prop_ch_sec_cabinet_02a", new Vector3(137.9921f, -764.2095f, 241.152f), new Vector3(0f, 0f, 160.0641f), true, true, proplist);
                rootprop = temproprdr;
                spawnproptolist("prop_ld_keypad_01b", new Vector3(136.1709f, -768.9787f, 242.32979f), new Vector3(0f, 0f, 159.106f), true, false);
                spawnblip(new Vector3(136.1709f, -768.9787f, 242.4298f), "Stairwell", 1, BlipColor.Green, false, false, true, objblips);
                stairblip = objblip;
                // Hangar doors ring the floor at fixed world positions, each with its own yaw.
                spawnproptolistrdr("sm_prop_smug_hgrdoors_02", new Vector3(124.4185f, -761.9711f, 241.1521f), new Vector3(0f, 0f, -109.8731f), true, true, proplist);
                spawnproptolistrdr("sm_prop_smug_hgrdoors_02", new Vector3(112.2932f, -753.2539f, 241.1521f), new Vector3(0f, 0f, 104.5244f), true, true, proplist);
                spawnproptolistrdr("sm_prop_smug_hgrdoors_02", new Vector3(114.9985f, -758.3879f, 241.1521f), new Vector3(0f, 0f, 126.9639f), true, true, proplist);
                spawnproptolistrdr("sm_prop_smug_hgrdoors_02", new Vector3(120.0382f, -763.2183f, 241.1521f), new Vector3(0f, 0f, 148.1802f), true, true, proplist);
                spawnproptolistrdr("sm_prop_smug_hgrdoors_02", new Vector3(111.5465f, -745.2866f, 241.1521f), new Vector3(0f, 0f, 80.2714f), true, true, proplist);
                spawnproptolistrdr("sm_prop_smug_hgrdoors_02", new Vector3(114.0831f, -738.0154f, 241.1521f), new Vector3(0f, 0f, 70.3101f), true, true, proplist);
                spawnproptolistrdr("sm_prop_smug_hgrdoors_02", new Vector3(128.0789f, -763.1122f, 241.1521f), new Vector3(0f, 0f, -109.8731f), true, true, proplist);
                // The laptop and its blip are placed on every visit, with no done-flag check.
                spawnproptolistrdr("as_prop_as_laptop_01a", new Vector3(118.6981f, -728.9296f, 242.0528f), new Vector3(0f, 0f, 83.0439f), true, true, proplist);
                lapt = temproprdr;
                spawnblip(new Vector3(118.6981f, -728.9296f, 242.0528f), "Epstein Files: Laptop", 206, BlipColor.Yellow, false, false, true, objblips);
                blapt = objblip;
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped9))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(143.71f, -757.98f, 242.15f), 339f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped9 = tped;
                    if (stealth)
                    {
                        // ped9 gets only a destination and a zeroed counter, while ped10 to ped13
                        // also get start times.
                        ped9.Task.GoTo(new Vector3(147.2f, -748.73f, 242.15f));
                        mv6 = 0;
                    }
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped10))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(147.37f, -751.32f, 242.15f), 77f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped10 = tped;
                    if (stealth)
                    {
                        ped10.Task.GoTo(new Vector3(151.42f, -752.72f, 242.15f));
                        mv7w = Game.GameTime;
                        mv7 = 0;
                    }
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped11))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(120.42f, -759.32f, 242.15f), 160f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped11 = tped;
                    if (stealth)
                    {
                        ped11.Task.GoTo(new Vector3(124.13f, -748.85f, 242.15f));
                        mv8w = Game.GameTime;
                        mv8 = 0;
                    }
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped12))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(122.47f, -762.08f, 242.15f), 160f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped12 = tped;
                    if (stealth)
                    {
                        ped12.Task.GoTo(new Vector3(115.49f, -744.92f, 242.15f));
                        mv9w = Game.GameTime;
                        mv9 = 0;
                    }
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped13))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(121.66f, -740.52f, 242.15f), 73f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped13 = tped;
                    if (stealth)
                    {
                        ped13.Task.GoTo(new Vector3(115.36f, -738.13f, 242.15f));
                        mv10w = Game.GameTime;
                        mv10 = 0;
                    }
                }
                // Loud approach only: five more guards, one with an SMG and the rest with rifles,
                // each fighting the player from spawn.
                if (!stealth)
                {
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped5))
                    {
                        spawnpedtolist("s_m_y_blackops_03", new Vector3(145.61f, -748.77f, 242.15f), 171f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped5 = tped;
                        mped5.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped6))
                    {
                        spawnpedtolist("s_m_y_blackops_01", new Vector3(148.45f, -750.41f, 242.15f), 156f, false, true, WeaponHash.SMGMk2, true);
                        ebliper();
                        mped6 = tped;
                        mped6.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped7))
                    {
                        spawnpedtolist("s_m_y_blackops_03", new Vector3(133.71f, -743.69f, 242.15f), 248f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped7 = tped;
                        mped7.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped8))
                    {
                        spawnpedtolist("s_m_y_blackops_01", new Vector3(113.39f, -747.78f, 242.15f), 267f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped8 = tped;
                        mped8.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped9))
                    {
                        spawnpedtolist("s_m_y_blackops_01", new Vector3(116.74f, -739.92f, 242.15f), 188f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped9 = tped;
                        mped9.Task.FightAgainst(Game.Player.Character);
                    }
                }
                // This runs after the branch body, so the cabinet remains rootprop while it is
                // invisible and can be walked through.
                rootprop.HasCollision = false;
                rootprop.IsVisible = false;
            }
            // Location 6 is a ground-level server floor with vault doors, server drives, a safe
            // and a vault trolley. No timecycle call is made here, so whatever modifier was active
            // before stays in effect.
            if (loc == 6)
            {
                if (stealth)
                {
                    music("HEI4_FIN_SUSPENSE_LOW_MD");
                }
                spawnproptolist("prop_ld_keypad_01b", new Vector3(3557.795f, 3680.6338f, 28.2936f), new Vector3(0f, 0f, -9.7514f), true, false);
                spawnblip(new Vector3(3557.795f, 3680.6338f, 28.4336f), "Staff Elevator", 1, BlipColor.Green, false, false, true, objblips);
                elevblip = objblip;
                spawnproptolistrdr("m23_1_prop_m31_facilitydoor_02a", new Vector3(3549.1226f, 3660.6965f, 26.9919f), new Vector3(-90f, 9.9049f, 0f), true, true, proplist);
                spawnproptolistrdr("m23_2_prop_m32_door_elev_01a", new Vector3(3556.9568f, 3680.9094f, 27.1219f), new Vector3(0f, 0f, -9.9049f), true, true, proplist);
                // The first rootprop here is the elevator door, and the five facility doors below
                // attach to it. rootprop is later reassigned to a pillar, and those earlier doors
                // stay attached to the elevator door.
                rootprop = temproprdr;
                spawnattatchedprop("m23_1_prop_m31_facilitydoor_02a", new Vector3(-2.57f, 0.28f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("m23_1_prop_m31_facilitydoor_02a", new Vector3(-3.43f, 0.28f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("m23_1_prop_m31_facilitydoor_02a", new Vector3(-2.67f, -7.32f, 0f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("m23_1_prop_m31_facilitydoor_02a", new Vector3(-2.68f, -13.32f, 0f), new Vector3(0f, 0f, 90f), rootprop);
                spawnattatchedprop("m23_1_prop_m31_facilitydoor_02a", new Vector3(-2.72f, -9.92f, 0f), new Vector3(0f, 0f, 89.88f), rootprop);
                spawnblip(new Vector3(3531.65f, 3670.3f, 28.12f), "Corridor", 1, BlipColor.Green, false, false, true, objblips);
                stairblip = objblip;
                spawnproptolistrdr("ba_prop_battle_secpanel", new Vector3(3532.6567f, 3666.6184f, 28.2757f), new Vector3(0f, 0f, -100.43f), true, true, proplist);
                upperpanel = temproprdr;
                // Same pattern as location 5, keyed on lowergateopened: the panel blip appears
                // only while the gate is closed.
                if (!lowergateopened)
                {
                    spawnblip(upperpanel.Position, "Security Panel", 730, BlipColor.Green, false, false, true, objblips);
                    specelevblip = objblip;
                }
                spawnproptolistrdr("ch_prop_ch_vault_d_door_01a", new Vector3(3532.5608f, 3664.443f, 27.071901f), new Vector3(0f, 0f, 80.8304f), true, true, proplist);
                uppergate = temproprdr;
                // An opened vault door is rebuilt already swung, from the closed yaw of 80.8304 to
                // 179.7497, a turn of 98.9193 degrees; X and Y rotation are kept.
                if (lowergateopened)
                {
                    uppergate.Rotation = new Vector3(uppergate.Rotation.X, uppergate.Rotation.Y, 179.7497f);
                }
                spawnproptolistrdr("ch_prop_ch_vault_d_door_01a", new Vector3(3532.6309f, 3662.952f, 27.071901f), new Vector3(0f, 0f, 80.8304f), true, true, proplist);
                spawnproptolistrdr("apa_mp_h_lit_lightpendant_05b", new Vector3(3535.2385f, 3664.3599f, 31.6327f), new Vector3(0f, 0f, 70f), true, true, proplist);
                // The pillar becomes the new rootprop for six more pillars placed by offset.
                spawnproptolistrdr("ch_prop_ch_lobay_pillar", new Vector3(3534.6284f, 3662.0984f, 27.1219f), new Vector3(0f, 0f, 170.1636f), true, true, proplist);
                rootprop = temproprdr;
                spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(-1.7f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(-3.46f, -1.07f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(-0.09f, 0.38f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(-3.46f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(-3.8f, -0.22f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(-3.8f, -1.07f, 0f), new Vector3(0f, 0f, 0f), rootprop);
                spawnproptolistrdr("m23_2_prop_m32_rollerdoor_podium", new Vector3(3539.077f, 3667.1853f, 27.1219f), new Vector3(0f, 0f, -9.6535f), true, true, proplist);
                spawnproptolistrdr("m23_2_prop_m32_rollerdoor_podium", new Vector3(3538.7766f, 3667.3855f, 27.1219f), new Vector3(0f, 0f, -9.6535f), true, true, proplist);
                spawnproptolistrdr("m23_2_prop_m32_rollerdoor_podium", new Vector3(3536.7766f, 3668.3855f, 27.1219f), new Vector3(0f, 0f, -9.6535f), true, true, proplist);
                spawnproptolistrdr("tr_prop_tr_table_vault_01a", new Vector3(3557.7573f, 3664.15f, 27.2831f), new Vector3(0f, 0f, -10.2337f), true, true, proplist);
                spawnproptolistrdr("m23_2_prop_m32_door_elev_01a", new Vector3(3555.244f, 3660.1042f, 27.1219f), new Vector3(0f, 0f, -99.164f), true, true, proplist);
                spawnproptolistrdr("xm_prop_x17_computer_01", new Vector3(3557.8308f, 3664.0771f, 28.1387f), new Vector3(0f, 0f, -23.4496f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_hangerdoorright_02a", new Vector3(3557.4487f, 3668.9504f, 27.1219f), new Vector3(0f, 0f, -100.0415f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_hangerdoorright_02a", new Vector3(3558.0493f, 3672.4539f, 27.1219f), new Vector3(0f, 0f, -100.0415f), true, true, proplist);
                spawnproptolistrdr("ch_prop_casino_door_01d", new Vector3(3530.5288f, 3671.0286f, 27.2715f), new Vector3(0f, 0f, -9.8337f), true, true, proplist);
                spawnproptolistrdr("ch_prop_casino_door_01d", new Vector3(3533.0813f, 3670.568f, 27.2715f), new Vector3(0f, 0f, 169.2664f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_server_01a", new Vector3(3535.8945f, 3667.4885f, 27.1219f), new Vector3(0f, 0f, -10.4935f), true, true, proplist);
                spawnproptolistrdr("m23_1_prop_m31_server_01a", new Vector3(3538.5972f, 3666.988f, 27.1219f), new Vector3(0f, 0f, -10.4935f), true, true, proplist);
                spawnproptolistrdr("xs_prop_arena_screen_tv_01", new Vector3(3550.2556f, 3658.4531f, 29.4379f), new Vector3(0f, 0f, -10.0291f), true, true, proplist);
                spawnproptolistrdr("xs_prop_arena_screen_tv_01", new Vector3(3550.3457f, 3658.6934f, 29.4379f), new Vector3(0f, 0f, 169.9715f), true, true, proplist);
                spawnproptolistrdr("xs_prop_arena_screen_tv_01", new Vector3(3554.1355f, 3664.9036f, 29.4379f), new Vector3(0f, 0f, -10.0291f), true, true, proplist);
                spawnproptolistrdr("xs_prop_arena_screen_tv_01", new Vector3(3554.1755f, 3665.1528f, 29.4379f), new Vector3(0f, 0f, 169.9715f), true, true, proplist);
                // Each server drive is spawned without collision only while its stolen flag is
                // unset, and its blip is placed at the drive's own position.
                if (!d1stole)
                {
                    spawnproptolistrdr("prop_cs_server_drive", new Vector3(3536.0054f, 3667.1707f, 27.8714f), new Vector3(0f, 0f, -8.2154f), true, true, proplist);
                    drive1 = temproprdr;
                    drive1.HasCollision = false;
                    spawnblip(drive1.Position, "Epstein Files: Hard Drive", 206, BlipColor.Yellow, false, false, true, objblips);
                    bdrive1 = objblip;
                    bdrive1.Scale = 0.5f;
                }
                if (!d2stole)
                {
                    spawnproptolistrdr("prop_cs_server_drive", new Vector3(3538.704f, 3666.6833f, 27.8714f), new Vector3(0f, 0f, -8.2154f), true, true, proplist);
                    drive2 = temproprdr;
                    drive2.HasCollision = false;
                    spawnblip(drive2.Position, "Epstein Files: Hard Drive", 206, BlipColor.Yellow, false, false, true, objblips);
                    bdrive2 = objblip;
                    bdrive2.Scale = 0.5f;
                }
                // The safe prop is spawned on every visit, but it is stored in safe and given a
                // blip only while saferob is unset.
                spawnproptolistrdr("m23_2_prop_m32_safe_01a", new Vector3(3540.5728f, 3664.768f, 27.1219f), new Vector3(0f, 0f, -99.7802f), true, true, proplist);
                if (!saferob)
                {
                    safe = temproprdr;
                    spawnblip(safe.Position, "Epstein Files: Physical Files", 206, BlipColor.Yellow, false, false, true, objblips);
                    bsafe = objblip;
                    bsafe.Scale = 0.8f;
                }
                // Like the deposit cabinet, the trolley sits in proplist2 and is spawned only
                // once, so changing vaultcontstring later does not swap an existing trolley.
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, vaultt1prop))
                {
                    if (vaultcontstring == "Cash")
                    {
                        spawnproptolistrdr("hei_prop_hei_cash_trolly_01", new Vector3(3541.9062f, 3641.7046f, 27.1149f), new Vector3(0f, 0f, -3.9f), true, true, proplist2);
                    }
                    else
                    {
                        spawnproptolistrdr("imp_prop_impexp_coke_trolly", new Vector3(3541.9062f, 3641.7046f, 27.1149f), new Vector3(0f, 0f, -3.9f), true, true, proplist2);
                    }
                    vaultt1prop = temproprdr;
                }
                // The trolley blip depends only on trolst, not on whether the trolley prop exists.
                // It is stored in blapt, which the next rebuild removes.
                if (!trolst)
                {
                    if (vaultcontstring == "Cash")
                    {
                        spawnblip(new Vector3(3541.9062f, 3641.7046f, 27.5949f), "Cash", 272, BlipColor.Green, false, false, true, objblips);
                    }
                    else
                    {
                        spawnblip(new Vector3(3541.9062f, 3641.7046f, 27.5949f), "Coke", 514, BlipColor.White, false, false, true, objblips);
                    }
                    blapt = objblip;
                    blapt.Scale = 0.7f;
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped14))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(3557.4f, 3663.3f, 28.12f), 355f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped14 = tped;
                    // ped14 gets only a start time and a zeroed counter, with no walk, and ped15
                    // gets no task in either approach.
                    if (stealth)
                    {
                        mv11w = Game.GameTime;
                        mv11 = 0;
                    }
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped15))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(3552.82f, 3656.58f, 28.12f), 258f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped15 = tped;
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped16))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(3542.22f, 3643.12f, 28.12f), 164f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped16 = tped;
                    if (stealth)
                    {
                        ped16.Task.StartScenario("WORLD_HUMAN_CLIPBOARD");
                    }
                }
                if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ped17))
                {
                    spawnpedtolist("s_m_m_highsec_01", new Vector3(3547.96f, 3644.82f, 28.12f), 340f, false, true, WeaponHash.Pistol, false);
                    ebliper();
                    ped17 = tped;
                    if (stealth)
                    {
                        ped17.Task.GoTo(new Vector3(3528.47f, 3648.15f, 27.52f));
                        mv12w = Game.GameTime;
                        mv12 = 0;
                    }
                }
                // Loud approach only: five more rifle guards, each fighting the player from spawn.
                if (!stealth)
                {
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped10))
                    {
                        spawnpedtolist("s_m_y_blackops_01", new Vector3(3554.11f, 3660.25f, 28.14f), 77f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped10 = tped;
                        mped10.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped11))
                    {
                        spawnpedtolist("s_m_y_blackops_01", new Vector3(3531.1f, 3647.63f, 27.52f), 260f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped11 = tped;
                        mped11.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped12))
                    {
                        spawnpedtolist("s_m_y_blackops_03", new Vector3(3533.36f, 3648.56f, 27.52f), 247f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped12 = tped;
                        mped12.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped13))
                    {
                        spawnpedtolist("s_m_y_blackops_03", new Vector3(3541.35f, 3646.4f, 27.52f), 247f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped13 = tped;
                        mped13.Task.FightAgainst(Game.Player.Character);
                    }
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, mped14))
                    {
                        spawnpedtolist("s_m_y_blackops_03", new Vector3(3551.48f, 3660.99f, 27.52f), 333f, false, true, WeaponHash.CarbineRifleMk2, true);
                        ebliper();
                        mped14 = tped;
                        mped14.Task.FightAgainst(Game.Player.Character);
                    }
                }
            }
            // larea1 is -1 after every rebuild except location 5, where it is 0 or left unchanged
            // as set above.
            if (loc != 5)
            {
                larea1 = -1;
            }
            // Outside location 6, each attached prop that still exists is cut loose and frozen, so
            // it keeps the world position its offset gave it but no longer follows rootprop. At
            // location 6 the props stay attached.
            if (loc != 6)
            {
                foreach (Prop ob in attatchlist)
                {
                    if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, ob))
                    {
                        // A prop with the hull door model stays attached and is only frozen.
                        if (ob.Model != "m24_1_prop_m41_hull_door_r")
                        {
                            ob.Detach();
                        }
                        // Freezing applies to every existing entry, whether or not it was
                        // detached.
                        ob.FreezePosition = true;
                    }
                }
            }
            // Only for location 0 with prevlow set: the script waits three more seconds, clears
            // prevlow so the jump happens once per setting, and then moves the player to tov.
            if (loc == 0 && prevlow)
            {
                Script.Wait(3000);
                prevlow = false;
                Game.Player.Character.Position = tov;
            }
            // Restores the values parked at the start: cgs and sc get their pre-call values back,
            // except that the loud approach leaves cgs at 2.
            cgs = getcgs;
            sc = scg;
            deco = false;
            // deleteswitch ends at 0 whatever the location.
            deleteswitch = 0;
        }
        /// <summary>
        /// Creates a prop and appends it to the given list. temproprdr holds it only until the next
        /// prop spawn, so callers read it immediately. dynamic and onground are passed straight to
        /// World.CreateProp.
        /// </summary>
        private void spawnproptolistrdr(string model, Vector3 position, Vector3 rotation, bool dynamic, bool onground, List<Prop> list)
        {
            temproprdr = World.CreateProp(model, position, rotation, dynamic, onground);
            list.Add(temproprdr);
        }
        /// <summary>
        /// Shorthand that always targets proplist; it also leaves the new prop in temproprdr.
        /// </summary>
        private void spawnproptolist(string model, Vector3 position, Vector3 rotation, bool dynamic, bool onground)
        {
            spawnproptolistrdr(model, position, rotation, dynamic, onground, proplist);
        }
        /// <summary>
        /// Creates the prop at the root's position and rotation, then attaches it at offset and
        /// rotation in the root's local frame, using bone index 0. The new prop goes to attatchlist
        /// only, not proplist, and is not returned, so it cannot serve as a later root.
        /// </summary>
        private void spawnattatchedprop(string model, Vector3 offset, Vector3 rotation, Prop root)
        {
            Prop ob = World.CreateProp(model, root.Position, root.Rotation, false, false);
            ob.AttachTo(root, 0, offset, rotation);
            attatchlist.Add(ob);
        }
        /// <summary>
        /// Creates a blip at position, sets its sprite through the native call, then its colour,
        /// name, route, flashing and short-range flags, and appends it to list. The result comes
        /// back only through objblip, which the next call overwrites.
        /// </summary>
        private void spawnblip(Vector3 position, string name, int sprite, BlipColor color, bool route, bool flashing, bool shortrange, List<Blip> list)
        {
            objblip = World.CreateBlip(position);
            Function.Call(Hash.SET_BLIP_SPRITE, objblip, sprite);
            objblip.Color = color;
            objblip.Name = name;
            objblip.ShowRoute = route;
            objblip.IsFlashing = flashing;
            objblip.IsShortRange = shortrange;
            // Every caller passes objblips, so all location blips are removed together on the next
            // rebuild.
            list.Add(objblip);
        }
        /// <summary>
        /// Creates a ped facing heading, stores it in tped, and gives it the weapon equipped with
        /// 9999 rounds. armour true sets Armor to 100, and false leaves it as created.
        /// </summary>
        private void spawnpedtolist(string model, Vector3 position, float heading, bool invincible, bool persistent, WeaponHash weapon, bool armour)
        {
            tped = World.CreatePed(model, position, heading);
            tped.IsInvincible = invincible;
            tped.IsPersistent = persistent;
            tped.Weapons.Give(weapon, 9999, true, true);
            if (armour)
            {
                tped.Armor = 100;
            }
        }
        /// <summary>
        /// Adds a red blip attached to tped. It reads tped, so it must follow the spawnpedtolist
        /// call for the same ped; the blip goes into no list, so rebuilds never remove it.
        /// </summary>
        private void ebliper()
        {
            Blip eb = tped.AddBlip();
            eb.Color = BlipColor.Red;
        }
        /// <summary>
        /// Triggers a named game music event; it is called only for the stealth suspense cue at
        /// locations 5 and 6.
        /// </summary>
        private void music(string name)
        {
            Function.Call(Hash.TRIGGER_MUSIC_EVENT, name);
        }
        #endregion
    }
}
