// Stand-in for the game, its mod loader, their hooks and MonoMod's DynData, with only what src/ calls.
using System;
using System.Reflection;
using Microsoft.Xna.Framework;
using Monocle;

namespace Monocle
{
    public class Scene { }

    public class Sprite { public Color Color; }
}

namespace Celeste
{
    public class BloomPoint { public float Alpha = 1; }

    public class Strawberry
    {
        private BloomPoint bloom;

        public void Added(Scene scene)
        {
            On.Celeste.Strawberry.orig_Added orig = (self, s) => self.bloom = new BloomPoint();
            (On.Celeste.Strawberry.Added ?? ((o, self, s) => o(self, s)))(orig, this, scene);
        }
    }

    public class StrawberryPoints
    {
        private Sprite sprite = new();

        public void Update()
        {
            On.Celeste.StrawberryPoints.orig_Update orig = self => self.sprite.Color = Color.Gold;
            (On.Celeste.StrawberryPoints.Update ?? ((o, self) => o(self)))(orig, this);
        }
    }
}

namespace Celeste.Mod
{
    public abstract class EverestModule { public abstract void Load(); public abstract void Unload(); }
}

namespace On.Celeste
{
    public static class Strawberry
    {
        public delegate void orig_Added(global::Celeste.Strawberry self, Scene scene);
        /// <summary>
        /// In this stub a hook is a plain static delegate field, run in place of the method when
        /// set, unlike HookGen's On events, which detour the method.
        /// </summary>
        public static Action<orig_Added, global::Celeste.Strawberry, Scene> Added;
    }

    public static class StrawberryPoints
    {
        public delegate void orig_Update(global::Celeste.StrawberryPoints self);
        public static Action<orig_Update, global::Celeste.StrawberryPoints> Update;
    }
}

namespace MonoMod.Utils
{
    public class DynData<T>(T target)
    {
        public V Get<V>(string name) =>
            (V)typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
    }
}
