// Does the engine's part: makes the script and its three panels, starts it and prints the panels.
jsonTest news = new jsonTest { url = args[0], panel = new[] { new Panel(), new Panel(), new Panel() } };
news.StartCoroutine_Auto(news.Start());
foreach (Panel p in news.panel) {
	System.Console.WriteLine($"{p.title}\n{p.body}\n{p.image?.bytes?.Length} image bytes\n");
}
