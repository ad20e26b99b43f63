namespace BRARERIX.Tests
{
    static class TestData
    {
        // The organisation that evidance and insurance rows belong to.
        public const string SLNo = "ORG1";
    }
}
