/*
 * Event delegate type whose handlers receive the sender and a ProgressEventArgs payload.
 */
namespace Recognizer.DTW
{
    public delegate void ProgressEventHandler(object source, ProgressEventArgs e);
}
