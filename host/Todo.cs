public static partial class Scenes
{
	static void FreeKick () { }
	static void Penalty () { }
}
