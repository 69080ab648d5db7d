/* Stands in for the native ijkplayer library: the render function the engine calls at the end of each frame draws
   nothing (no video is decoded here). Built into libijkplayer.so by src/Brivetor.csproj. */
static void render(int eventId)
{
    (void)eventId;
}

void *GetUnityRenderFunc(void)
{
    return (void *)render;
}
