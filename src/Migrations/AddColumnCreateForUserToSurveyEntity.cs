namespace VallaLio.Business.Survey.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class AddColumnCreateForUserToSurveyEntity : DbMigration
    {
        public override void Up()
        {
            AddColumn("Srv.Survey", "CreateForUser", c => c.Boolean(nullable: false));
            Sql("UPDATE Srv.Survey SET CreateForUser = 0");
        }
        
        public override void Down()
        {
            DropColumn("Srv.Survey", "CreateForUser");
        }
    }
}
