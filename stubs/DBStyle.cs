// Stand-in for the game server's database library: DBStyle is its record of a combat style.
// The library is not served by any package registry; this project calls no member of it.
namespace DOL.Database
{
    public class DBStyle
    {
    }
}
