using System.Collections;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;

namespace cashDESKi
{
	/// <summary>
	/// Client-Sink zwischen Binär-Formatter und HTTP-Transport (Server und Clients).
	/// Monos HTTP-Client-Kanal schließt die Antwort nie; mit dem Binär-Formatter sind so nach zwei Aufrufen
	/// alle Verbindungen belegt und der dritte Aufruf hängt. Die Sink liest die Antwort in einen
	/// MemoryStream und schließt sie. Einen [OneWay]-Aufruf (Rückrufe des Servers) sendet er wie einen gewöhnlichen.
	/// </summary>
	public class ResponseBufferingSinkProvider : IClientChannelSinkProvider
	{
		public IClientChannelSinkProvider Next { get; set; }

		public IClientChannelSink CreateSink(IChannelSender channel, string url, object remoteChannelData)
		{
			IClientChannelSink next = Next != null ? Next.CreateSink(channel, url, remoteChannelData) : null;
			return next != null ? new Sink(next) : null;
		}

		private class Sink : IClientChannelSink
		{
			private readonly IClientChannelSink next;

			public Sink(IClientChannelSink next)
			{
				this.next = next;
			}

			public IClientChannelSink NextChannelSink { get { return next; } }

			public IDictionary Properties { get { return next.Properties; } }

			public void ProcessMessage(System.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders requestHeaders, Stream requestStream,
				out ITransportHeaders responseHeaders, out Stream responseStream)
			{
				Stream raw;
				next.ProcessMessage(msg, requestHeaders, requestStream, out responseHeaders, out raw);
				MemoryStream ms = new MemoryStream();
				using (raw)
					raw.CopyTo(ms);
				ms.Position = 0;
				responseStream = ms;
			}

			public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, System.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers, Stream stream)
			{
				// Monos HTTP-Transport schickt einen [OneWay]-Aufruf nie ab (er wartet auf keine Antwort): wie einen gewöhnlichen senden
				if (RemotingServices.IsOneWay(((IMethodMessage)msg).MethodBase))
				{
					ITransportHeaders responseHeaders;
					Stream responseStream;
					ProcessMessage(msg, headers, stream, out responseHeaders, out responseStream);
					return;
				}
				next.AsyncProcessRequest(sinkStack, msg, headers, stream);
			}

			public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, Stream stream)
			{
				sinkStack.AsyncProcessResponse(headers, stream);
			}

			public Stream GetRequestStream(System.Runtime.Remoting.Messaging.IMessage msg, ITransportHeaders headers)
			{
				return null;
			}
		}
	}
}
