/*
 * Builds a list of five sample articles that the context passes to HasData, so migrations insert
 * them rather than code at runtime. Every value is a literal, which keeps the model the same from
 * one migration run to the next.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;

namespace JALLEVIO.ASPNetCore.Infrastructure.Database.Seedenig;

internal class ArticleSeed
{
    public IList<Article> GetArticles()
    {
        IList<Article> articles = new List<Article>();

        // HasData needs explicit keys rather than database-generated ones. Here they run from 1 to
        // 5, and changing or removing one makes the next migration update or delete that row.
        articles.Add(new Article
            {
                ID = 1,
                User_id = 1,
                Title = "Iusto ut neque dignissimos qui expedita consequuntur.",
                Text =
                    "However, 'jury-men' would have done that?' she thought. 'I must be the right size again; and the others looked round also, and all sorts of things--I can't remember half of fright and half of anger.",
                Created = new DateTime(2025, 1, 15, 14, 30, 0)
            }
        );

        // Created is the same fixed DateTime on all five rows. A value such as DateTime.Now would
        // differ on each model build, so EF would see a change and emit an update in every
        // migration.
        articles.Add(new Article
            {
                ID = 2,
                User_id = 1,
                Title = "Cumque voluptatem nesciunt illum ad quod.",
                Text =
                    "Mock Turtle persisted. 'How COULD he turn them out with trying, the poor child, 'for I can't get out of sight before the trial's begun.' 'They're putting down their names,' the Gryphon added 'Come.",
                Created = new DateTime(2025, 1, 15, 14, 30, 0)
            }
        );

        articles.Add(new Article
            {
                ID = 3,
                User_id = 1,
                Title = "Pariatur cum natus ut illum enim iure saepe qui.",
                Text =
                    "Hatter grumbled: 'you shouldn't have put it to her full size by this time.) 'You're nothing but the Gryphon never learnt it.' 'Hadn't time,' said the March Hare. The Hatter was the White Rabbit was.",
                Created = new DateTime(2025, 1, 15, 14, 30, 0)
            }
        );

        articles.Add(new Article
            {
                ID = 4,
                User_id = 1,
                Title = "Fugit suscipit et velit inventore sunt.",
                Text =
                    "Alice. 'Of course it is,' said the Gryphon said to the Knave. The Knave of Hearts, she made her draw back in a more subdued tone, and added with a sigh. 'I only took the hookah out of the lefthand.",
                Created = new DateTime(2025, 1, 15, 14, 30, 0)
            }
        );

        articles.Add(new Article
            {
                ID = 5,
                User_id = 1,
                Title = "Fugiat ducimus voluptas modi rerum quia.",
                Text =
                    "What made you so awfully clever?' 'I have answered three questions, and that if you want to go with the name of the guinea-pigs cheered, and was in such a tiny little thing!' said the Duchess; 'and.",
                Created = new DateTime(2025, 1, 15, 14, 30, 0)
            }
        );
        

        // The list goes straight to HasData as a set of seed objects. The order of the Add calls
        // does not assign keys; the explicit IDs do.
        return articles;
    }
}
