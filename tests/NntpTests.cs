using System;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

/// <summary>
/// Needs the local news server of stubs/news-server.sh on 127.0.0.1:119.
/// </summary>
public class NntpTests {
	[Fact]
	public void ReadsGroupsAndDecodedOverviewsFromTheLocalServer() {
		NntpClient client = new NntpClient();
		Assert.True(client.Connect("127.0.0.1", 119));
		Assert.Superset(new[] { "local.talk", "local.test" }.ToHashSet(), client.ListGroups().ToHashSet());
		Assert.Equal(-1, client.SelectGroup("local.no-such-group"));
		Assert.Equal(3, client.SelectGroup("local.talk"));
		var headers = client.GetCurrentGroupOverviews().Cast<NNTPEmailsGrabber.ArticleHeader>().ToList();
		Assert.Equal(new[] { "Plain sender", "Named sender", "Grüße" }, headers.Select(h => h.Subject));
		Assert.Equal("Carol Jünger <carol@example.com>", headers[2].From);
		Assert.Equal("local.talk", headers[2].NewsGroup);
		client.Disconnect();
		Assert.False(client.IsConnected());
		Assert.False(new NntpClient().Connect("127.0.0.1", 1));
	}

	[Fact]
	public void DecodesBAndQEncodedWords() {
		Assert.Equal("Re: Grüße", HeaderDecoder.DecodeHeader("Re: =?UTF-8?B?R3LDvMOfZQ==?="));
		Assert.Equal("Daniél Roy <dan@example.com>", HeaderDecoder.DecodeHeader("=?UTF-8?Q?Dani=C3=A9l_Roy?= <dan@example.com>"));
		Assert.Equal("plain text", HeaderDecoder.DecodeHeader("plain text"));
	}

	[Fact]
	public void StoreBinderTakesTheProgramsTypesAndRefusesOthers() {
		var binder = (SerializationBinder)Activator.CreateInstance(typeof(ServerStore).GetNestedType("StoreBinder", System.Reflection.BindingFlags.NonPublic));
		Assert.Equal(typeof(NntpServer), binder.BindToType(typeof(NntpServer).Assembly.FullName, "NntpServer"));
		Assert.Equal(typeof(string), binder.BindToType(typeof(object).Assembly.FullName, "System.String"));
		Assert.Throws<SerializationException>(() => binder.BindToType(typeof(object).Assembly.FullName, "System.IO.FileInfo"));
		Assert.Throws<SerializationException>(() => binder.BindToType(typeof(Uri).Assembly.FullName, "System.Uri"));
	}
}
