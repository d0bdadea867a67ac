namespace VallaLio.Business.Survey.Migrations
{
    using System;
    using System.Data.Entity.Migrations;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class SurveyResponseDateTimeOffset : DbMigration
    {
        public override void Up()
        {
            AddColumn("Srv.SurveyResponse", "Date2", c => c.DateTimeOffset(nullable: true, precision: 7));
            Sql("UPDATE Srv.SurveyResponse SET Date2 = SWITCHOFFSET(DATEADD(hh, 3, Date), '-03:00');");
            DropColumn("Srv.SurveyResponse", "Date");
            RenameColumn("Srv.SurveyResponse", "Date2", "Date");
            AlterColumn("Srv.SurveyResponse", "Date", c => c.DateTimeOffset(nullable: false, precision: 7));
        }

        public override void Down()
        {
            AlterColumn("Srv.SurveyResponse", "Date", c => c.DateTime(nullable: false));
        }
    }
}
