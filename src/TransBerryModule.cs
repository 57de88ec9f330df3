/*
 * Hooks two Celeste methods to scale down each strawberry's bloom alpha when it is added to a
 * scene and to force point-popup sprites white after every update; Load attaches the hooks and
 * Unload detaches them.
 */
using Microsoft.Xna.Framework;
using Monocle;
using MonoMod.Utils;
using Celeste;
using Celeste.Mod;

namespace TransBerry   
{
    public class TransBerryModule : EverestModule
    {
        public override void Load()
        {
            On.Celeste.Strawberry.Added += Strawberry_Added;
            On.Celeste.StrawberryPoints.Update += StrawberryPoints_Update;
        }

        public override void Unload()
        {
            On.Celeste.Strawberry.Added -= Strawberry_Added;
            On.Celeste.StrawberryPoints.Update -= StrawberryPoints_Update;
        }

        private void Strawberry_Added(On.Celeste.Strawberry.orig_Added orig, Celeste.Strawberry self, Monocle.Scene scene)
        {
            orig(self, scene);
            DynData<Celeste.Strawberry> selfData = new DynData<Celeste.Strawberry>(self);
            // Runs after orig's Added; for example, an alpha of 1 becomes 0.2, a fifth.
            selfData.Get<BloomPoint>("bloom").Alpha *= 0.2f;
        }

        private void StrawberryPoints_Update(On.Celeste.StrawberryPoints.orig_Update orig, Celeste.StrawberryPoints self)
        {
            orig(self);
            DynData<Celeste.StrawberryPoints> selfData = new DynData<Celeste.StrawberryPoints>(self);
            // Set after orig every frame, so any color orig's update wrote is overwritten.
            selfData.Get<Sprite>("sprite").Color = Color.White;
        }
    }
}
