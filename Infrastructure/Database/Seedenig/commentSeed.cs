/*
 * Builds a fixed set of ten sample comments in memory and returns them as a new list on each call.
 * Each entry ties a comment to an article and a user through numeric keys, sets its own primary
 * key explicitly and shares one creation timestamp, so the output is identical on every run.
 * Nothing here reads from or writes to a store; the caller decides what to do with the list.
 */
using System;
using System.Collections.Generic;
using JALLEVIO.ASPNetCore.Domain.Entities;
using JALLEVIO.ASPNetCore.Domain.Entities.ASPnet;

namespace JALLEVIO.ASPNetCore.Infrastructure.Database.Seedenig
{
    /// <summary>
    /// Holds no state, so every call to GetComments starts again from an empty list.
    /// </summary>
    internal class CommentSeed
    {
        /// <summary>
        /// Because the list is rebuilt each time, a caller that adds or removes entries does not
        /// affect later calls. IDs run from 1 to 10 in insertion order, article keys cover 1 to 5
        /// with at least one comment each, and user keys stay within 2 to 5; a new entry needs an
        /// ID not yet used here and keys that match seeded articles and users.
        /// </summary>
        public IList<Comment> GetComments()
        {
            // List keeps insertion order, so the returned order follows the ID order below.
            IList<Comment> comments = new List<Comment>();

            // Article 1 gets three comments (IDs 1 to 3) from three different users; the escaped
            // double quotes become part of the stored text.
            comments.Add(new Comment { ID = 1, Article_id = 1, User_id = 2, Created = new DateTime(2025, 1, 15, 14, 30, 0), Text = "I shall be punished for it was certainly not becoming. 'And that's the jury, of course--\"I GAVE HER ONE, THEY GAVE HIM TWO--\" why, that must be the use of a treacle-well--eh, stupid?' 'But they were." });
            comments.Add(new Comment { ID = 2, Article_id = 1, User_id = 4, Created = new DateTime(2025, 1, 15, 14, 30, 0), Text = "THAT. Then again--\"BEFORE SHE HAD THIS FIT--\" you never had fits, my dear, and that you have to fly; and the moon, and memory, and muchness--you know you say things are \"much of a large one, but it." });
            comments.Add(new Comment { ID = 3, Article_id = 1, User_id = 5, Created = new DateTime(2025, 1, 15, 14, 30, 0), Text = "I wonder who will put on one side, to look for her, and said, without opening its eyes, 'Of course, of course; just what I like\"!' 'You might just as I'd taken the highest tree in front of them." });
            // Entries are not grouped by article: article 3 comes here, then 4, then 2, so
            // per-article counts must go by Article_id rather than by position.
            comments.Add(new Comment { ID = 4, Article_id = 3, User_id = 2, Created = new DateTime(2025, 1, 15, 14, 30, 0), Text = "Alice. 'Why not?' said the Mock Turtle recovered his voice, and, with tears running down his brush, and had just begun to repeat it, but her voice sounded hoarse and strange, and the poor little." });
            comments.Add(new Comment { ID = 5, Article_id = 4, User_id = 4, Created = new DateTime(2025, 1, 15, 14, 30, 0), Text = "Was kindly permitted to pocket the spoon: While the Owl had the dish as its share of the month, and doesn't tell what o'clock it is!' 'Why should it?' muttered the Hatter. 'I deny it!' said the." });
            comments.Add(new Comment { ID = 6, Article_id = 4, User_id = 2, Created = new DateTime(2025, 1, 15, 14, 30, 0), Text = "White Rabbit as he spoke, and then hurried on, Alice started to her usual height. It was opened by another footman in livery, with a whiting. Now you know.' 'I don't think they play at all." });
            comments.Add(new Comment { ID = 7, Article_id = 2, User_id = 5, Created = new DateTime(2025, 1, 15, 14, 30, 0), Text = "I'd only been the whiting,' said Alice, seriously, 'I'll have nothing more to do it.' (And, as you might do very well without--Maybe it's always pepper that had made her feel very sleepy and." });
            comments.Add(new Comment { ID = 8, Article_id = 2, User_id = 2, Created = new DateTime(2025, 1, 15, 14, 30, 0), Text = "Dinah, and saying \"Come up again, dear!\" I shall ever see such a dear little puppy it was!' said Alice, always ready to sink into the garden, where Alice could see it trying in a sulky tone, as it." });
            // This text repeats comment 3 word for word; only the ID and article differ, and
            // nothing here checks text for duplicates.
            comments.Add(new Comment { ID = 9, Article_id = 2, User_id = 5, Created = new DateTime(2025, 1, 15, 14, 30, 0), Text = "I wonder who will put on one side, to look for her, and said, without opening its eyes, 'Of course, of course; just what I like\"!' 'You might just as I'd taken the highest tree in front of them." });
            comments.Add(new Comment { ID = 10, Article_id = 5, User_id = 3, Created = new DateTime(2025, 1, 15, 14, 30, 0), Text = "Hatter: 'but you could draw treacle out of that is, but I grow up, I'll write one--but I'm grown up now,' she added in a low trembling voice, '--and I hadn't cried so much!' said Alice, 'because I'm." });

            return comments;
        }
    }
}
