namespace Valratra.Meldavo.CRM.Ranking.SharedModels;

/// <summary>An award the master gives from a production and a number of units up.</summary>
public class MasterConfigAwardModel
{
    public string Name { get; set; }
    public string ImageUrl { get; set; }
    public decimal MinProduction { get; set; }
    public int MinUnits { get; set; }
}

/// <summary>The award already earned.</summary>
public class EarnedAwardModel
{
    public string Name { get; set; }
    public string ImageUrl { get; set; }
}

/// <summary>The next award and what is still missing to reach it.</summary>
public class NextAwardModel
{
    public string Name { get; set; }
    public decimal MinProduction { get; set; }
    public int MinTransactions { get; set; }
}
