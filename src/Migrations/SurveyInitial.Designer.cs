namespace VallaLio.Business.Survey.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class SurveyInitial : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(SurveyInitial));
        
        string IMigrationMetadata.Id
        {
            get { return "201708021259507_SurveyInitial"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
