/*
 * Builds five media records, one for each article key from 1 to 5, all pointing at the same image
 * address and sharing one creation timestamp, and returns them in a new list on each call.
 */
using System;
using System.Collections.Generic;
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Domain.Entities.ASPnet;

namespace JALLEVIO.ASPNetCore.Infrastructure.Database.Seedenig
{
    internal class MediaSeed
    {
        public IList<Media> GetMedia()
        {
            // Every record reuses this one constant, so changing it changes the image for all five
            // articles at once.
            const string link = "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1";

            IList<Media> media = new List<Media>();

            // ID equals Article_id for each record only because they were written that way; a new
            // record just needs an unused ID.
            media.Add(new Media { ID = 1, Article_id = 1, Created = new DateTime(2025, 1, 15, 14, 30, 0), Link = link });
            media.Add(new Media { ID = 2, Article_id = 2, Created = new DateTime(2025, 1, 15, 14, 30, 0), Link = link });
            media.Add(new Media { ID = 3, Article_id = 3, Created = new DateTime(2025, 1, 15, 14, 30, 0), Link = link });
            media.Add(new Media { ID = 4, Article_id = 4, Created = new DateTime(2025, 1, 15, 14, 30, 0), Link = link });
            media.Add(new Media { ID = 5, Article_id = 5, Created = new DateTime(2025, 1, 15, 14, 30, 0), Link = link });

            return media;
        }
    }
}
