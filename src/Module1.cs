/*
 * Generates every ordering of the 1-based array s[1..n] by recursive swapping, stores each as a
 * concatenated string in P, and prints P.
 */
using System;
using System.Windows.Forms;

internal static class Module1
{
    public static void permute(int n, ref int[] s, ref string[] P, ref int TotalPerms)
    {
        int t = 0;
        int i = 0;
        int j = 0;
        if (n > 1)
        {
            permute(n - 1, ref s, ref P, ref TotalPerms);
            for (i = n - 1; i >= 1; i += -1)
            {
                t = s[n];
                s[n] = s[i];
                s[i] = t;
                permute(n - 1, ref s, ref P, ref TotalPerms);
                // Swapping back restores s, so the next i starts from the same order.
                t = s[n];
                s[n] = s[i];
                s[i] = t;
            }
        }
        else
        {
            int m = s.Length - 1;
            string tmp = "";
            for (j = 1; j <= m; j++)
            {
                tmp = tmp + s[j];
            }

            TotalPerms += 1;
            // The count is incremented first, so P is filled from index 1 and needs room for n! +
            // 1 entries.
            P[TotalPerms] = tmp;
        }

    }

    public static void DisplayPermutations(ref string[] Perm, int TotalPerms)
    {
        int j = 0;
        for (j = 1; j <= TotalPerms; j++)
        {
            Console.WriteLine(Perm[j]);
        }

        Console.WriteLine("Total Permutations Displayed = " + TotalPerms);
    }

}
