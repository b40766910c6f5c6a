/*
 * Stand-in for the weighing-device maker's daily-weight calculation library, which cannot be
 * had here. Built with gcc beside Weight.exe (libDailyWeight.so) and loaded through ImportDll.
 * It computes from its input:
 *  - the first `count` readings of nBW (at most 5000) are read; a reading is valid when above 0;
 *  - fewer valid readings than nMinValidNum: nWeight is 0 (the day gives no result);
 *  - cMethod 1 averages the valid readings below their mean, 2 those at or above their mean,
 *    3 all of them; nWeight is that average rounded, nNumber how many were averaged;
 *  - nEvenness is the percentage of those within +-10% of nWeight, rounded;
 *  - Weight1 holds them in order (at most 3000, the rest 0), validIndex their positions in nBW
 *    (the rest -1).
 * nTime is not used.
 */
#define MAX_READINGS 5000
#define MAX_RESULT 3000

typedef struct {
    int nWeight;
    int nEvenness;
    int nNumber;
} SOutResult;

/* Whether reading w is one that cMethod averages. */
static int chosen(int w, double mean, unsigned char cMethod)
{
    return w > 0 && !(cMethod == 1 && w >= mean) && !(cMethod == 2 && w < mean);
}

void DailyWeightCalculate0626(const int *nBW, const int *nTime, int count, int nMinValidNum,
                              unsigned char cMethod, SOutResult *out, int *Weight1, int *validIndex)
{
    int i, valid = 0, used = 0, within = 0;
    double sum = 0, mean, usedSum = 0;
    (void)nTime;
    for (i = 0; i < MAX_RESULT; i++) {
        Weight1[i] = 0;
        validIndex[i] = -1;
    }
    out->nWeight = 0;
    out->nEvenness = 0;
    out->nNumber = 0;
    if (count > MAX_READINGS)
        count = MAX_READINGS;
    for (i = 0; i < count; i++) {
        if (nBW[i] > 0) {
            valid++;
            sum += nBW[i];
        }
    }
    if (valid == 0 || valid < nMinValidNum)
        return;
    mean = sum / valid;
    for (i = 0; i < count; i++) {
        int w = nBW[i];
        if (!chosen(w, mean, cMethod))
            continue;
        if (used < MAX_RESULT) {
            Weight1[used] = w;
            validIndex[used] = i;
        }
        used++;
        usedSum += w;
    }
    if (used == 0)
        return;
    out->nWeight = (int)(usedSum / used + 0.5);
    for (i = 0; i < count; i++) {
        int w = nBW[i];
        if (chosen(w, mean, cMethod) && w >= out->nWeight * 0.9 && w <= out->nWeight * 1.1)
            within++;
    }
    out->nNumber = used;
    out->nEvenness = (int)(100.0 * within / used + 0.5);
}
