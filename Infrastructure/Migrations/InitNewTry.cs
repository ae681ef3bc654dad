/*
 * Builds the initial MySQL schema for articles, their comments, media links and sources, and seeds
 * each table with sample rows. Up sets the database character set, creates four tables and then
 * inserts the fixed rows. Down drops the four tables, and their seeded rows go with them. Each
 * table has an auto-increment int ID primary key, a required Created timestamp and nullable
 * Updated and Deleted timestamps. Rows are linked only through plain int columns (Article_id,
 * User_id) with no foreign key constraints, so the database does not check that the referenced
 * rows exist.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace JALLEVIO.ASPNetCore.Infrastructure.Migrations
{
    /// <inheritdoc />
    public partial class InitNewTry : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sets the database default to utf8mb4, which stores full four-byte UTF-8 characters.
            // Each table and each longtext column below also carries its own utf8mb4 annotation,
            // so they get this character set even if the server default differs.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4");

            // Article has a required Title and Text as longtext, plus the owning User_id as a bare
            // int. No users table is created in this migration, so that value is not checked
            // against anything. The datetime(6) columns keep microsecond precision.
            migrationBuilder.CreateTable(
                name: "Article",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    User_id = table.Column<int>(type: "int", nullable: false),
                    Text = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Title = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Created = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Updated = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    Deleted = table.Column<DateTime>(type: "datetime(6)", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key on ID is the table's only constraint or index, so queries
                    // filtered by User_id have no index to use.
                    table.PrimaryKey("PK_Article", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // A comment points to its article through Article_id and to its author through
            // User_id. Neither is a foreign key, so deleting an article leaves its comments in
            // place, and a comment can name an article ID that does not exist.
            migrationBuilder.CreateTable(
                name: "Comments",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Article_id = table.Column<int>(type: "int", nullable: false),
                    User_id = table.Column<int>(type: "int", nullable: false),
                    Text = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Created = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Updated = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    Deleted = table.Column<DateTime>(type: "datetime(6)", nullable: true)
                },
                constraints: table =>
                {
                    // As with Article, ID is the only key here, and Article_id is not indexed.
                    table.PrimaryKey("PK_Comments", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Media stores a single Link string per row together with its Article_id. Nothing in
            // the schema limits an article to one media row.
            migrationBuilder.CreateTable(
                name: "Media",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Link = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Article_id = table.Column<int>(type: "int", nullable: false),
                    Created = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Updated = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    Deleted = table.Column<DateTime>(type: "datetime(6)", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key on ID is the only constraint on Media.
                    table.PrimaryKey("PK_Media", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Sources pairs a Link with a Hypertext string, which the seed data fills with a short
            // display label for that link.
            migrationBuilder.CreateTable(
                name: "Sources",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Link = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Hypertext = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Article_id = table.Column<int>(type: "int", nullable: false),
                    Created = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Updated = table.Column<DateTime>(type: "datetime(6)", nullable: true),
                    Deleted = table.Column<DateTime>(type: "datetime(6)", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key on ID is the only constraint on Sources; Article_id, like in
                    // the other tables, is not a foreign key.
                    table.PrimaryKey("PK_Sources", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Seeds articles 1 to 5, all with User_id 1 and null Updated and Deleted. The columns
            // array is not in table-definition order. Each row's values must follow the order of
            // this array, not the order of CreateTable. The IDs are given explicitly even though
            // the column auto-increments. MySQL moves its auto-increment counter past the highest
            // inserted value, so the next article added by the application gets ID 6.
            migrationBuilder.InsertData(
                table: "Article",
                columns: new[] { "ID", "Created", "Deleted", "Text", "Title", "Updated", "User_id" },
                values: new object[,]
                {
                    { 1, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "However, 'jury-men' would have done that?' she thought. 'I must be the right size again; and the others looked round also, and all sorts of things--I can't remember half of fright and half of anger.", "Iusto ut neque dignissimos qui expedita consequuntur.", null, 1 },
                    { 2, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Mock Turtle persisted. 'How COULD he turn them out with trying, the poor child, 'for I can't get out of sight before the trial's begun.' 'They're putting down their names,' the Gryphon added 'Come.", "Cumque voluptatem nesciunt illum ad quod.", null, 1 },
                    { 3, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Hatter grumbled: 'you shouldn't have put it to her full size by this time.) 'You're nothing but the Gryphon never learnt it.' 'Hadn't time,' said the March Hare. The Hatter was the White Rabbit was.", "Pariatur cum natus ut illum enim iure saepe qui.", null, 1 },
                    { 4, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Alice. 'Of course it is,' said the Gryphon said to the Knave. The Knave of Hearts, she made her draw back in a more subdued tone, and added with a sigh. 'I only took the hookah out of the lefthand.", "Fugit suscipit et velit inventore sunt.", null, 1 },
                    { 5, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "What made you so awfully clever?' 'I have answered three questions, and that if you want to go with the name of the guinea-pigs cheered, and was in such a tiny little thing!' said the Duchess; 'and.", "Fugiat ducimus voluptas modi rerum quia.", null, 1 }
                });

            // Seeds ten comments spread unevenly: article 1 gets comments 1 to 3, article 2 gets 7
            // to 9, article 3 gets 4, article 4 gets 5 and 6, and article 5 gets 10. The authors
            // use User_id values 2 to 5. Every Article_id here must be one of the seeded article
            // IDs, because no constraint would reject a mismatch.
            migrationBuilder.InsertData(
                table: "Comments",
                columns: new[] { "ID", "Article_id", "Created", "Deleted", "Text", "Updated", "User_id" },
                values: new object[,]
                {
                    { 1, 1, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "I shall be punished for it was certainly not becoming. 'And that's the jury, of course--\"I GAVE HER ONE, THEY GAVE HIM TWO--\" why, that must be the use of a treacle-well--eh, stupid?' 'But they were.", null, 2 },
                    { 2, 1, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "THAT. Then again--\"BEFORE SHE HAD THIS FIT--\" you never had fits, my dear, and that you have to fly; and the moon, and memory, and muchness--you know you say things are \"much of a large one, but it.", null, 4 },
                    { 3, 1, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "I wonder who will put on one side, to look for her, and said, without opening its eyes, 'Of course, of course; just what I like\"!' 'You might just as I'd taken the highest tree in front of them.", null, 5 },
                    { 4, 3, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Alice. 'Why not?' said the Mock Turtle recovered his voice, and, with tears running down his brush, and had just begun to repeat it, but her voice sounded hoarse and strange, and the poor little.", null, 2 },
                    { 5, 4, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Was kindly permitted to pocket the spoon: While the Owl had the dish as its share of the month, and doesn't tell what o'clock it is!' 'Why should it?' muttered the Hatter. 'I deny it!' said the.", null, 4 },
                    { 6, 4, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "White Rabbit as he spoke, and then hurried on, Alice started to her usual height. It was opened by another footman in livery, with a whiting. Now you know.' 'I don't think they play at all.", null, 2 },
                    { 7, 2, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "I'd only been the whiting,' said Alice, seriously, 'I'll have nothing more to do it.' (And, as you might do very well without--Maybe it's always pepper that had made her feel very sleepy and.", null, 5 },
                    { 8, 2, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Dinah, and saying \"Come up again, dear!\" I shall ever see such a dear little puppy it was!' said Alice, always ready to sink into the garden, where Alice could see it trying in a sulky tone, as it.", null, 2 },
                    { 9, 2, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "I wonder who will put on one side, to look for her, and said, without opening its eyes, 'Of course, of course; just what I like\"!' 'You might just as I'd taken the highest tree in front of them.", null, 5 },
                    { 10, 5, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Hatter: 'but you could draw treacle out of that is, but I grow up, I'll write one--but I'm grown up now,' she added in a low trembling voice, '--and I hadn't cried so much!' said Alice, 'because I'm.", null, 3 }
                });

            // Seeds exactly one media row for each article 1 to 5, all with the same Link string.
            // Any query that expects one image per article will find one for each seeded article.
            migrationBuilder.InsertData(
                table: "Media",
                columns: new[] { "ID", "Article_id", "Created", "Deleted", "Link", "Updated" },
                values: new object[,]
                {
                    { 1, 1, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1", null },
                    { 2, 2, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1", null },
                    { 3, 3, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1", null },
                    { 4, 4, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1", null },
                    { 5, 5, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1", null }
                });

            // Seeds eight sources. Article 1 gets two (IDs 1 and 2), article 5 gets three (IDs 6
            // to 8), and articles 2, 3 and 4 get one each, giving 2 + 1 + 1 + 1 + 3 = 8.
            migrationBuilder.InsertData(
                table: "Sources",
                columns: new[] { "ID", "Article_id", "Created", "Deleted", "Hypertext", "Link", "Updated" },
                values: new object[,]
                {
                    { 1, 1, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Pixels", "https://www.pexels.com/", null },
                    { 2, 1, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "iStock", "https://www.istockphoto.com/cs", null },
                    { 3, 2, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Pixels", "https://www.pexels.com/", null },
                    { 4, 3, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Pixels", "https://www.pexels.com/", null },
                    { 5, 4, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Pixels", "https://www.pexels.com/", null },
                    { 6, 5, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Pixels", "https://www.pexels.com/", null },
                    { 7, 5, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Canva", "https://www.canva.com/", null },
                    { 8, 5, new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified), null, "Pinterest", "https://www.pinterest.com/", null }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its seeded rows, so no separate DeleteData call is
            // needed. The order of the drops does not matter, because no table holds a foreign key
            // to another. The utf8mb4 default set on the database in Up is left as it is.
            migrationBuilder.DropTable(
                name: "Article");

            // Comments can be dropped after Article without error, since Article_id is a plain
            // column and not a constraint.
            migrationBuilder.DropTable(
                name: "Comments");

            // Media is dropped the same way and holds no constraint that depends on the other
            // tables.
            migrationBuilder.DropTable(
                name: "Media");

            // After this last drop none of the four tables remain. Running Up again recreates them
            // empty and reinserts the seed rows with the same fixed IDs.
            migrationBuilder.DropTable(
                name: "Sources");
        }
    }
}
