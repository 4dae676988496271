/*
 * Names the kinds of domain error that failed results carry.
 */
namespace BlogTipSamples.Standards.Domain
{
    public enum EErrorType
    {

        FunctionalError
    }
}
