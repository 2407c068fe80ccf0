/* Stand-in for the native DecoderLib (the GPU video decoder): this machine has no CUDA device, so
 * no CUDA decoder can be created. */
int DEC_GetCreatableCUDACount(int nDecType, int *nCreatedCount)
{
    (void)nDecType;
    *nCreatedCount = 0;
    return 0;
}
