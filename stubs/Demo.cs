// Stand-in for the 3D demo, which is not here: reports its settings.
class Demo
{
	static void Main(string[] args)
	{
		System.Console.WriteLine(string.Join(" ", args));
		System.IO.File.WriteAllText("Demo.log", string.Join(" ", args));
	}
}
