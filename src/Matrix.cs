using System;

namespace Glassbrick
{
    /// <summary>
    /// A matrix, allowing for transformations on spaces. Useful to take a 3-channel image and, say, grayscale it. Or
    /// expand or reduce channels for various effects.
    /// </summary>
    /// <remarks>
    /// Not all operations are implemented, only the ones we need. The supported operations may also not behave in the
    /// way you would expect them to (e.g. the detection of an invalid multiplication may at runtime rather than at
    /// compile time). You have been warned!
    /// </remarks>
    public struct Matrix
    {
        /// <summary>
        /// The matrix data.
        /// </summary>
        private readonly float[] _m;

        /// <summary>
        /// The number of rows in the matrix.
        /// </summary>
        private readonly int _rows;

        /// <summary>
        /// The number of columns in the matrix.
        /// </summary>
        private readonly int _cols;

        /// <summary>
        /// Gets the number of rows in the matrix.
        /// </summary>
        public int Rows => _rows;

        /// <summary>
        /// Gets the number of columns in the matrix.
        /// </summary>
        public int Columns => _cols;

        /// <summary>
        /// Initialises a new instance of the <see cref="Matrix"/> struct.
        /// </summary>
        /// <param name="rows">The number of rows.</param>
        /// <param name="cols">The number of columns.</param>
        /// <param name="initial">The initial value of the matrix, given in row-major order.</param>
        public Matrix(int rows, int cols, params float[] initial)
        {
            // Data is given in row-major order and must fill the matrix exactly; 2 rows by 3
            // columns need 6 values.
            if (rows * cols != initial.Length)
            {
                throw new InvalidOperationException("Initial data must match matrix dimensions");
            }

            _rows = rows;
            _cols = cols;
            // The array is kept, not copied, so writes through the indexer show up in the caller's
            // array, and copies of the struct share the same storage.
            _m = initial;
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="Matrix"/> struct using the specified delegate to define the
        /// matrix elements.
        /// </summary>
        /// <param name="rows">The number of rows.</param>
        /// <param name="cols">The number of columns.</param>
        /// <param name="func">A function which maps (row, column) to matrix elements.</param>
        public Matrix(int rows, int cols, Func<int, int, float> func)
        {
            _rows = rows;
            _cols = cols;
            _m = new float[rows * cols];
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < cols; c++)
                {
                    // Row-major layout: in a 3-column matrix, element (1, 2) is at index 1*3+2 =
                    // 5.
                    _m[r * _cols + c] = func(r, c);
                }
            }
        }

        /// <summary>
        /// Gets the value at the specified location.
        /// </summary>
        /// <param name="row">The matrix row.</param>
        /// <param name="col">The matrix column.</param>
        /// <returns>The matrix value.</returns>
        public float this[int row, int col]
        {
            // Indices are not checked against the dimensions; an out-of-range column can land on
            // an element in another row without throwing.
            get { return _m[row * _cols + col]; }
            set { _m[row * _cols + col] = value; }
        }

        /// <summary>
        /// Adds the specified matrices componentwise.
        /// </summary>
        /// <param name="m1">The first matrix.</param>
        /// <param name="m2">The second matrix.</param>
        /// <returns>The sum of the two matrices.</returns>
        /// <exception cref="InvalidOperationException">The matrices differ in size.</exception>
        public static Matrix operator +(Matrix m1, Matrix m2)
        {
            if (m1.Rows != m2.Rows || m1.Columns != m2.Columns)
            {
                throw new InvalidOperationException("Can't add matrices of differing size");
            }

            // The constructor fills in the sums already, so the loop below writes the same values
            // a second time.
            Matrix ret = new Matrix(m1.Rows, m1.Columns, (i, j) => m1[i, j] + m2[i, j]);
            for (int i = 0; i < m1.Rows; i++)
            {
                for (int j = 0; j < m1.Columns; j++)
                {
                    ret[i, j] = m1[i, j] + m2[i, j];
                }
            }

            return ret;
        }

        /// <summary>
        /// Multiplies the matrix by a scalar.
        /// </summary>
        /// <param name="scalar">The scalar.</param>
        /// <param name="m">The matrix.</param>
        /// <returns>The matrix multiplied by the scalar.</returns>
        public static Matrix operator *(float scalar, Matrix m)
        {
            return new Matrix(m.Rows, m.Columns, (i, j) => m[i, j] * scalar);
        }

        /// <summary>
        /// Subtracts matrices componentwise.
        /// </summary>
        /// <param name="m1">The first matrix.</param>
        /// <param name="m2">The second matrix.</param>
        /// <returns>The difference of the matrices.</returns>
        /// <exception cref="InvalidOperationException">The matrices differ in size.</exception>
        public static Matrix operator -(Matrix m1, Matrix m2)
        {
            if (m1.Rows != m2.Rows || m1.Columns != m2.Columns)
            {
                throw new InvalidOperationException("Can't subtract matrices of differing size");
            }

            // Subtraction is built from addition and scalar multiplication, so it goes through two
            // temporary matrices.
            return m1 + -1.0f * m2;
        }

        /// <summary>
        /// Tests whether to matrices are componentwise equal.
        /// </summary>
        /// <param name="m1">The first matrix.</param>
        /// <param name="m2">The second matrix.</param>
        /// <returns>Whether the matrices are equal.</returns>
        public static bool operator ==(Matrix m1, Matrix m2)
        {
            if (m1.Rows != m2.Rows || m1.Columns != m2.Columns)
            {
                return false;
            }

            for (int i = 0; i < m1.Rows; i++)
            {
                for (int j = 0; j < m1.Columns; j++)
                {
                    // Exact float comparison: values that differ only by rounding count as
                    // unequal.
                    if (m1[i, j] != m2[i, j])
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Tests whether to matrices differ componentwise.
        /// </summary>
        /// <param name="m1">The first matrix.</param>
        /// <param name="m2">The second matrix.</param>
        /// <returns>Whether the matrices differ.</returns>
        public static bool operator !=(Matrix m1, Matrix m2)
        {
            return !(m1 == m2);
        }

        /// <summary>
        /// Negates a matrix.
        /// </summary>
        /// <param name="m">The matrix.</param>
        /// <returns>The negation of the matrix.</returns>
        public static Matrix operator -(Matrix m)
        {
            return -1.0f * m;
        }

        /// <summary>
        /// Multiplies two matrices, so that their product maps <i>from your matrix to a new matrix</i>.
        /// </summary>
        /// <param name="m1">The first matrix.</param>
        /// <param name="m2">The second matrix.</param>
        /// <returns>A new matrix that maps from your vectors in the new space.</returns>
        /// <exception cref="InvalidOperationException">The matrices are not compatible for multiplication.</exception>
        public static Matrix operator *(Matrix m1, Matrix m2)
        {
            if (m1.Columns != m2.Rows)
            {
                throw new InvalidOperationException("First matrix must have as many columns as the second has rows");
            }

            // An (r by n) times (n by c) product gives r by c; a 3x3 colour matrix times a 3x1
            // vector gives a 3x1 result.
            return new Matrix(m1.Rows, m2.Columns, (i, j) =>
            {
                float sum = 0.0f;
                for (int t = 0; t < m1.Columns; t++)
                {
                    sum += m1[i, t] * m2[t, j];
                }

                return sum;
            });
        }

        /// <summary>
        /// Determines whether this matrix consists of all zeros.
        /// </summary>
        public bool IsZeroMatrix()
        {
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Columns; j++)
                {
                    if (this[i, j] != 0.0f)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Determines whether this is the case if a square matrix.
        /// </summary>
        public bool IsSquareMatrix()
        {
            return Rows == Columns;
        }

        /// <summary>
        /// Determines whether this matrix has ones on its diagonal and zero elsewhere.
        /// </summary>
        public bool IsIdentityMatrix()
        {
            if (!IsSquareMatrix())
            {
                return false;
            }

            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Columns; j++)
                {
                    if (this[i, j] != (i == j ? 1.0f : 0.0f))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Equalses the specified other.
        /// </summary>
        private bool Equals(Matrix other)
        {
            // Equals on the arrays compares references, not contents, so this can disagree with
            // the == operator for two matrices built from separate arrays.
            return _rows == other._rows && _cols == other._cols && Equals(_m, other._m);
        }

        /// <summary>
        /// Determines whether the specified <see cref="Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="Object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            return obj is Matrix && Equals((Matrix)obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash comes from the array reference, which matches Equals but not ==.
                var hashCode = (_m != null ? _m.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _rows;
                hashCode = (hashCode * 397) ^ _cols;
                return hashCode;
            }
        }
    }
}
