using System.Collections;
using System.IO;
using System.Runtime.Remoting.Channels;

namespace cashDESKi
{
	/// <summary>
	/// Client-Sink zwischen Binär-Formatter und HTTP-Transport (Server und Clients).
	/// Monos HTTP-Client-Kanal schließt die Antwort nie; mit dem Binär-Formatter sind so nach zwei Aufrufen
	/// alle Verbindungen belegt und der dritte Aufruf hängt. Die Sink liest die Antwort in einen
	/// MemoryStream und schließt sie.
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
