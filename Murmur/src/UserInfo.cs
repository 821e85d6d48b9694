namespace Murmur {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.2")]
    public enum UserInfo : int {
        UserName = 0,
        UserEmail = 1,
        UserComment = 2,
        UserHash = 3,
        UserPassword = 4,
        UserLastActive = 5,
        UserKDFIterations = 6,
    }
}
