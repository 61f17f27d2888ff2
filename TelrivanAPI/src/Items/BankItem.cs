namespace Telrivan.API.Items
{
    /// <summary>Bank w programie Fk.</summary>
    public class BankItem
    {
    }
}
