namespace VallaLio.Business.Survey.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.2.0-61023")]
    public sealed partial class SurveyConsumerAddDate : DbMigration
    {
        public override void Up()
        {
            AddColumn("Srv.SurveyConsumer", "Date", c => c.DateTimeOffset(nullable: false, precision: 7));
        }
        
        public override void Down()
        {
            DropColumn("Srv.SurveyConsumer", "Date");
        }
    }
}
