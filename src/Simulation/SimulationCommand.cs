/*
 * STOP is zero, so a default value reads as stopped.
 */
namespace Simulation
{
    /// <summary>
    /// プレビューの操作状態
    /// </summary>
    public enum SimulationCommand
    {
        STOP = 0
        , PLAY
        , PAUSE
    }
}
