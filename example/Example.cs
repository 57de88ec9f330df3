/*
 * Prints a new strawberry's bloom alpha and its points sprite color, read through DynData, once
 * with the module loaded and once after unloading it.
 */
#:project ../src/TransBerry.csproj
using Celeste;
using Monocle;
using MonoMod.Utils;

var module = new TransBerry.TransBerryModule();
var berry = new Strawberry();
var points = new StrawberryPoints();

void AddUpdatePrint()
{
    berry.Added(new Scene());
    points.Update();
    Console.WriteLine($"{new DynData<Strawberry>(berry).Get<BloomPoint>("bloom").Alpha} "
        + new DynData<StrawberryPoints>(points).Get<Sprite>("sprite").Color);
}

module.Load();
AddUpdatePrint();
module.Unload();
AddUpdatePrint();
