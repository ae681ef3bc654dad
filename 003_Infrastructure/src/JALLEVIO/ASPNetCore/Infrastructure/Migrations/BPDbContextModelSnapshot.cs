using JALLEVIO.ASPNetCore.Infrastructure.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace JALLEVIO.ASPNetCore.Infrastructure.Migrations
{
    [DbContext(typeof(BPDbContext))]
    partial class BPDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// The migrations tooling compares this model against the one built by BPDbContext to work
        /// out the next migration, so it has to match the database as the last migration left it;
        /// editing it by hand makes the next diff wrong.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MaxIdentifierLength 64 is the MySQL identifier limit, so generated names for keys
            // and indexes are trimmed to fit it.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Auto-increment is set up model-wide first, and each ID below then opts in with
            // UseMySqlIdentityColumn so the column is created as AUTO_INCREMENT.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entities are named by string here rather than by CLR type, so renaming or moving a
            // domain class changes the model and shows up in the next migration.
            modelBuilder.Entity("JALLEVIO.ASPNetCore.Domain.Entities.Article", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Seeded rows below set ID explicitly even though the column auto-increments;
                    // a later insert that leaves ID at zero gets the next value after the highest
                    // seeded one.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    // datetime(6) keeps microsecond precision, and the column carries no time
                    // zone, which is why seed dates come back as DateTimeKind.Unspecified.
                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    // Deleted, like Updated, is nullable, so a missing value reads as "never
                    // deleted" rather than as a default date.
                    b.Property<DateTime?>("Deleted")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("Updated")
                        .HasColumnType("datetime(6)");

                    // User_id is a plain int with no foreign key in this model, so the database
                    // does not check that the user exists.
                    b.Property<int>("User_id")
                        .HasColumnType("int");

                    // The key must be declared before HasData, because seed rows are matched to
                    // existing rows by key; changing a seeded ID turns into a delete plus an
                    // insert.
                    b.HasKey("ID");

                    b.ToTable("Article");

                    // Seed rows are stored as anonymous objects holding their literal values; any
                    // change to ArticleSeed text or dates must also appear here or a migration
                    // will update those rows.
                    b.HasData(
                        new
                        {
                            ID = 1,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "However, 'jury-men' would have done that?' she thought. 'I must be the right size again; and the others looked round also, and all sorts of things--I can't remember half of fright and half of anger.",
                            Title = "Iusto ut neque dignissimos qui expedita consequuntur.",
                            User_id = 1
                        },
                        new
                        {
                            ID = 2,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "Mock Turtle persisted. 'How COULD he turn them out with trying, the poor child, 'for I can't get out of sight before the trial's begun.' 'They're putting down their names,' the Gryphon added 'Come.",
                            Title = "Cumque voluptatem nesciunt illum ad quod.",
                            User_id = 1
                        },
                        new
                        {
                            ID = 3,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "Hatter grumbled: 'you shouldn't have put it to her full size by this time.) 'You're nothing but the Gryphon never learnt it.' 'Hadn't time,' said the March Hare. The Hatter was the White Rabbit was.",
                            Title = "Pariatur cum natus ut illum enim iure saepe qui.",
                            User_id = 1
                        },
                        new
                        {
                            ID = 4,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "Alice. 'Of course it is,' said the Gryphon said to the Knave. The Knave of Hearts, she made her draw back in a more subdued tone, and added with a sigh. 'I only took the hookah out of the lefthand.",
                            Title = "Fugit suscipit et velit inventore sunt.",
                            User_id = 1
                        },
                        new
                        {
                            ID = 5,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "What made you so awfully clever?' 'I have answered three questions, and that if you want to go with the name of the guinea-pigs cheered, and was in such a tiny little thing!' said the Duchess; 'and.",
                            Title = "Fugiat ducimus voluptas modi rerum quia.",
                            User_id = 1
                        });
                });

            // Comment seed rows point at articles 1 to 5 through Article_id, which has no foreign
            // key here, so removing an article seed leaves those comments pointing at nothing.
            modelBuilder.Entity("JALLEVIO.ASPNetCore.Domain.Entities.Comment", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    // Article_id values must be IDs of seeded articles; for example comments 1 to
                    // 3 belong to article 1 and comment 10 to article 5.
                    b.Property<int>("Article_id")
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("Deleted")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("Updated")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("User_id")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    // The table names are not uniform, Article against Comments and Sources, so
                    // raw SQL has to use these exact names.
                    b.ToTable("Comments");

                    b.HasData(
                        new
                        {
                            ID = 1,
                            Article_id = 1,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "I shall be punished for it was certainly not becoming. 'And that's the jury, of course--\"I GAVE HER ONE, THEY GAVE HIM TWO--\" why, that must be the use of a treacle-well--eh, stupid?' 'But they were.",
                            User_id = 2
                        },
                        new
                        {
                            ID = 2,
                            Article_id = 1,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "THAT. Then again--\"BEFORE SHE HAD THIS FIT--\" you never had fits, my dear, and that you have to fly; and the moon, and memory, and muchness--you know you say things are \"much of a large one, but it.",
                            User_id = 4
                        },
                        new
                        {
                            ID = 3,
                            Article_id = 1,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "I wonder who will put on one side, to look for her, and said, without opening its eyes, 'Of course, of course; just what I like\"!' 'You might just as I'd taken the highest tree in front of them.",
                            User_id = 5
                        },
                        new
                        {
                            ID = 4,
                            Article_id = 3,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "Alice. 'Why not?' said the Mock Turtle recovered his voice, and, with tears running down his brush, and had just begun to repeat it, but her voice sounded hoarse and strange, and the poor little.",
                            User_id = 2
                        },
                        new
                        {
                            ID = 5,
                            Article_id = 4,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "Was kindly permitted to pocket the spoon: While the Owl had the dish as its share of the month, and doesn't tell what o'clock it is!' 'Why should it?' muttered the Hatter. 'I deny it!' said the.",
                            User_id = 4
                        },
                        new
                        {
                            ID = 6,
                            Article_id = 4,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "White Rabbit as he spoke, and then hurried on, Alice started to her usual height. It was opened by another footman in livery, with a whiting. Now you know.' 'I don't think they play at all.",
                            User_id = 2
                        },
                        new
                        {
                            ID = 7,
                            Article_id = 2,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "I'd only been the whiting,' said Alice, seriously, 'I'll have nothing more to do it.' (And, as you might do very well without--Maybe it's always pepper that had made her feel very sleepy and.",
                            User_id = 5
                        },
                        new
                        {
                            ID = 8,
                            Article_id = 2,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "Dinah, and saying \"Come up again, dear!\" I shall ever see such a dear little puppy it was!' said Alice, always ready to sink into the garden, where Alice could see it trying in a sulky tone, as it.",
                            User_id = 2
                        },
                        new
                        {
                            ID = 9,
                            Article_id = 2,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "I wonder who will put on one side, to look for her, and said, without opening its eyes, 'Of course, of course; just what I like\"!' 'You might just as I'd taken the highest tree in front of them.",
                            User_id = 5
                        },
                        new
                        {
                            ID = 10,
                            Article_id = 5,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Text = "Hatter: 'but you could draw treacle out of that is, but I grow up, I'll write one--but I'm grown up now,' she added in a low trembling voice, '--and I hadn't cried so much!' said Alice, 'because I'm.",
                            User_id = 3
                        });
                });

            // Media holds one image link per seeded article, with IDs 1 to 5 matching Article_id 1
            // to 5.
            modelBuilder.Entity("JALLEVIO.ASPNetCore.Domain.Entities.Media", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("Article_id")
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("Deleted")
                        .HasColumnType("datetime(6)");

                    // Link is required, so an empty string is allowed but a null value fails on
                    // insert.
                    b.Property<string>("Link")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("Updated")
                        .HasColumnType("datetime(6)");

                    b.HasKey("ID");

                    b.ToTable("Media");

                    b.HasData(
                        new
                        {
                            ID = 1,
                            Article_id = 1,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Link = "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1"
                        },
                        new
                        {
                            ID = 2,
                            Article_id = 2,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Link = "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1"
                        },
                        new
                        {
                            ID = 3,
                            Article_id = 3,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Link = "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1"
                        },
                        new
                        {
                            ID = 4,
                            Article_id = 4,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Link = "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1"
                        },
                        new
                        {
                            ID = 5,
                            Article_id = 5,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Link = "https://images.pexels.com/photos/31181790/pexels-photo-31181790/free-photo-of-dancing-house-in-prague-unique-modern-architecture.jpeg?auto=compress&cs=tinysrgb&w=1260&h=750&dpr=1"
                        });
                });

            // A Source pairs the link text shown to the reader (Hypertext) with its Link, and an
            // article may have several: article 5 has three sources and article 1 has two.
            modelBuilder.Entity("JALLEVIO.ASPNetCore.Domain.Entities.Source", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    b.Property<int>("Article_id")
                        .HasColumnType("int");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("Deleted")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Hypertext")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Link")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("Updated")
                        .HasColumnType("datetime(6)");

                    // Each seed ID is unique per table only, so Source 1 and Media 1 do not clash.
                    b.HasKey("ID");

                    b.ToTable("Sources");

                    b.HasData(
                        new
                        {
                            ID = 1,
                            Article_id = 1,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Hypertext = "Pixels",
                            Link = "https://www.pexels.com/"
                        },
                        new
                        {
                            ID = 2,
                            Article_id = 1,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Hypertext = "iStock",
                            Link = "https://www.istockphoto.com/cs"
                        },
                        new
                        {
                            ID = 3,
                            Article_id = 2,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Hypertext = "Pixels",
                            Link = "https://www.pexels.com/"
                        },
                        new
                        {
                            ID = 4,
                            Article_id = 3,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Hypertext = "Pixels",
                            Link = "https://www.pexels.com/"
                        },
                        new
                        {
                            ID = 5,
                            Article_id = 4,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Hypertext = "Pixels",
                            Link = "https://www.pexels.com/"
                        },
                        new
                        {
                            ID = 6,
                            Article_id = 5,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Hypertext = "Pixels",
                            Link = "https://www.pexels.com/"
                        },
                        new
                        {
                            ID = 7,
                            Article_id = 5,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Hypertext = "Canva",
                            Link = "https://www.canva.com/"
                        },
                        new
                        {
                            ID = 8,
                            Article_id = 5,
                            Created = new DateTime(2025, 1, 15, 14, 30, 0, 0, DateTimeKind.Unspecified),
                            Hypertext = "Pinterest",
                            Link = "https://www.pinterest.com/"
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
