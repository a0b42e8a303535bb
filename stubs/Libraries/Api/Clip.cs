// Replaces Api.Clip, the application's clip type that a backup queue entry holds; none of its
// members is used here.
namespace Api
{
    public class Clip
    {
    }
}
