/*
 * Builds eight source attributions that link articles 1 to 5 to four external sites, each with a
 * display label and a shared creation timestamp, and returns them as a new list on each call. An
 * article can have more than one source: article 1 has two, articles 2 to 4 have one each and
 * article 5 has three.
 */
using System;
using System.Collections.Generic;
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Domain.Entities.ASPnet;

namespace JALLEVIO.ASPNetCore.Infrastructure.Database.Seedenig
{
    internal class SourceSeed
    {
        public IList<Source> GetSources()
        {
            // Each site address is declared once and reused, so all records for the same site hold
            // an identical Link value.
            const string pexelLink = "https://www.pexels.com/";
            const string iStockLink = "https://www.istockphoto.com/cs";
            const string CanvaLink = "https://www.canva.com/";
            const string PinterestLink = "https://www.pinterest.com/";

            IList<Source> sources = new List<Source>();

            // Hypertext is the label stored beside Link and is set on its own, so changing an
            // address constant leaves the labels unchanged.
            sources.Add(new Source { ID = 1, Link = pexelLink, Article_id = 1, Hypertext = "Pixels", Created = new DateTime(2025, 1, 15, 14, 30, 0) });
            sources.Add(new Source { ID = 2, Link = iStockLink, Article_id = 1, Hypertext = "iStock", Created = new DateTime(2025, 1, 15, 14, 30, 0) });
            sources.Add(new Source { ID = 3, Link = pexelLink, Article_id = 2, Hypertext = "Pixels", Created = new DateTime(2025, 1, 15, 14, 30, 0) });
            sources.Add(new Source { ID = 4, Link = pexelLink, Article_id = 3, Hypertext = "Pixels", Created = new DateTime(2025, 1, 15, 14, 30, 0) });
            sources.Add(new Source { ID = 5, Link = pexelLink, Article_id = 4, Hypertext = "Pixels", Created = new DateTime(2025, 1, 15, 14, 30, 0) });
            sources.Add(new Source { ID = 6, Link = pexelLink, Article_id = 5, Hypertext = "Pixels", Created = new DateTime(2025, 1, 15, 14, 30, 0) });
            // IDs 6 to 8 all belong to article 5, which is the only article here with three
            // sources.
            sources.Add(new Source { ID = 7, Link = CanvaLink, Article_id = 5, Hypertext = "Canva", Created = new DateTime(2025, 1, 15, 14, 30, 0) });
            sources.Add(new Source { ID = 8, Link = PinterestLink, Article_id = 5, Hypertext = "Pinterest", Created = new DateTime(2025, 1, 15, 14, 30, 0) });

            return sources;
        }
    }
}
