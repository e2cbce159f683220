/*
 * A Nancy response that sends a stream's contents with status 200 and the given content type.
 */
using Nancy;
using System;
using System.Collections.Generic;
using System.IO;

namespace Hydra.IX.Core.Modules
{
    public class StreamResponse : Response
    {
        public StreamResponse(Stream stream, string contentType)
        {
            // The copy happens only when Nancy writes the body, so the stream must stay open until
            // then.
            Contents = data => stream.CopyTo(data);
            ContentType = contentType;
            StatusCode = HttpStatusCode.OK;
        }
    }
}
