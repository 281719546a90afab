#:project src/MyPrebuildData.csproj
// Does the host's part: hands MyPrebuildData the saved prebuilds read from standard input, as the game would.
int type = args.Length > 0 ? int.Parse(args[0]) : 0;
string? line;
while ((line = Console.ReadLine()) != null) {
	MyPrebuildData data = new MyPrebuildData(new MyPrebuildData(line, 0).pd, type);
	Console.WriteLine("{0} {1} {2} {3} {4}", data.protoId, data.isInserter, data.isBelt, data.posSetNum, data.GetAssemblerData());
}
