internal partial class Module1 {
    /// <summary>
    /// Fills a segment from a source. The first slot takes the context pointer, and the six doubles
    /// at offsets 8 through 48 are copied from the same offsets in the source. Slots 56 and 60 both
    /// store the source pointer itself, and slot 64 starts at zero. The segment is returned, so the
    /// call can wrap a fresh allocation inline.
    /// </summary>
    internal static unsafe PathSegment* CopySegment(PathSegment* segment, DocumentContext* context, SourceSegment* source) {
        *(int*)segment = (int)context;
        *(double*)((nint)segment + 8) = *(double*)((nint)source + 8);
        *(double*)((nint)segment + 16) = *(double*)((nint)source + 16);
        *(double*)((nint)segment + 24) = *(double*)((nint)source + 24);
        *(double*)((nint)segment + 32) = *(double*)((nint)source + 32);
        *(double*)((nint)segment + 40) = *(double*)((nint)source + 40);
        *(double*)((nint)segment + 48) = *(double*)((nint)source + 48);
        *(int*)((nint)segment + 60) = (int)source;
        *(int*)((nint)segment + 56) = (int)source;
        *(int*)((nint)segment + 64) = 0;
        return segment;
    }

    /// <summary>
    /// Stores the mode in the first slot, zeroes the counters and doubles, and attaches three
    /// element buffers at offsets 104, 132 and 136. Each buffer is a 16-byte header holding a g(32)
    /// result at offset 0, 8 at offset 4 and zeros at 8 and 12. If an allocation returns null, that
    /// null is stored in the context slot.
    /// </summary>
    internal static unsafe DocumentContext* InitContext(DocumentContext* context, int mode) {
        *(int*)context = mode;
        *(int*)((nint)context + 24) = 0;
        *(int*)((nint)context + 28) = 0;
        *(int*)((nint)context + 32) = 0;
        *(double*)((nint)context + 40) = 0d;
        *(int*)((nint)context + 48) = 0;
        *(int*)((nint)context + 52) = 0;
        *(int*)((nint)context + 56) = 0;
        // Only mode 0 fills the four token slots at offsets 60, 64, 68 and 72. Each gets a fresh
        // 20-byte record with -1 in fields 4 and 16 and 0 elsewhere.
        if (mode == 0) {
            int* slot = (int*)((nint)context + 60);
            for (uint remaining = 4u; remaining > 0u; remaining--) {
                TokenRecord* token = (TokenRecord*)c(20u);
                // When the allocation returns null, the slot still receives null. Code reading
                // these slots must therefore accept an empty token.
                if (token != null) {
                    *(int*)token = 0;
                    *(int*)((nint)token + 4) = -1;
                    *(int*)((nint)token + 8) = 0;
                    *(int*)((nint)token + 12) = 0;
                    *(int*)((nint)token + 16) = -1;
                }
                *slot = (int)token;
                slot++;
            }
        }
        *(int*)((nint)context + 76) = 0;
        *(int*)((nint)context + 80) = 0;
        *(int*)((nint)context + 96) = 0;
        *(int*)((nint)context + 100) = 0;
        // The three buffer setups are identical. If setting up a header throws, the header goes to
        // c before the exception is rethrown, and the context slot for that buffer is never
        // written.
        ElementBuffer* firstElements = (ElementBuffer*)c(16u);
        if (firstElements != null) {
            try {
                *(int*)((nint)firstElements + 4) = 8;
                *(int*)firstElements = (int)g(32);
                *(int*)((nint)firstElements + 8) = 0;
                *(int*)((nint)firstElements + 12) = 0;
            } catch {
                c((void*)firstElements);
                throw;
            }
        }
        *(int*)((nint)context + 104) = (int)firstElements;
        *(double*)((nint)context + 120) = 0d;
        *(double*)((nint)context + 112) = 0d;
        *(int*)((nint)context + 128) = 0;
        ElementBuffer* secondElements = (ElementBuffer*)c(16u);
        if (secondElements != null) {
            try {
                *(int*)((nint)secondElements + 4) = 8;
                *(int*)secondElements = (int)g(32);
                *(int*)((nint)secondElements + 8) = 0;
                *(int*)((nint)secondElements + 12) = 0;
            } catch {
                c((void*)secondElements);
                throw;
            }
        }
        *(int*)((nint)context + 132) = (int)secondElements;
        ElementBuffer* thirdElements = (ElementBuffer*)c(16u);
        if (thirdElements != null) {
            try {
                *(int*)((nint)thirdElements + 4) = 8;
                *(int*)thirdElements = (int)g(32);
                *(int*)((nint)thirdElements + 8) = 0;
                *(int*)((nint)thirdElements + 12) = 0;
            } catch {
                c((void*)thirdElements);
                throw;
            }
        }
        *(int*)((nint)context + 136) = (int)thirdElements;
        return context;
    }

    /// <summary>
    /// The count at offset 48 acts as a hold count. While it is positive, a call only decrements
    /// it. Only at zero is the handle at offset 24 passed to a and cleared. Example: with a count
    /// of 2, two calls bring it to 0, and the third passes the handle on and zeroes the slot. A
    /// zero handle is skipped.
    /// </summary>
    internal static unsafe void ReleaseBuffer(DocumentContext* context) {
        uint handle;
        int refCount = *(int*)((nint)context + 48);
        if (refCount > 0) {
            *(int*)((nint)context + 48) = refCount - 1;
        } else {
            handle = (uint)(*(int*)((nint)context + 24));
            if (handle != 0u) {
                a(context, handle);
                *(int*)((nint)context + 24) = 0;
            }
        }
    }

    internal static unsafe void AppendText(void* buffer, sbyte* text, int length) {
        a((ByteBuffer2*)buffer, (byte*)text, length);
    }

    /// <summary>
    /// The context is read from offset 116 of the render object, and b runs on it first. The
    /// doubles at 8 and 16 then take the style's values at 96 and 104, or zero when the style is
    /// null.
    /// </summary>
    internal static unsafe void SetBounds(RenderContext* render, int index, ShapeStyle* style) {
        DocumentContext* context = (DocumentContext*)(*(int*)((nint)render + 116));
        b(context);
        if (style != null) {
            *(double*)((nint)context + 8) = *(double*)((nint)style + 96);
            *(double*)((nint)context + 16) = *(double*)((nint)style + 104);
        } else {
            *(double*)((nint)context + 16) = 0d;
            *(double*)((nint)context + 8) = 0d;
        }
    }

    /// <summary>
    /// Uses the same hold-count rule as ReleaseBuffer, but checks the handle first, so a zero
    /// handle leaves the count untouched.
    /// </summary>
    internal static unsafe void ResetState(RenderContext* render) {
        DocumentContext* context = (DocumentContext*)(*(int*)((nint)render + 116));
        uint pending;
        int refCount;
        uint handle = (uint)(*(int*)((nint)context + 24));
        if (handle != 0u) {
            refCount = *(int*)((nint)context + 48);
            if (refCount > 0) {
                *(int*)((nint)context + 48) = refCount - 1;
            } else {
                a(context, handle);
                *(int*)((nint)context + 24) = 0;
            }
        }
        // Reloads the context from the render object and passes it the render values at 120 and
        // 128.
        a((DocumentContext*)(*(int*)((nint)render + 116)), *(int*)((nint)render + 120), *(int*)((nint)render + 128));
        pending = (uint)(*(int*)((nint)render + 108));
        // The second call happens only when the render value at 108 is nonzero. It passes that
        // value along with those at 104 and 120.
        if (pending != 0u) {
            a((DocumentContext*)(*(int*)((nint)render + 116)), pending, *(int*)((nint)render + 104), *(int*)((nint)render + 120));
        }
    }

    internal static unsafe void ApplyState(RenderContext* render, ShapeStyle* style) {
        a((DocumentContext*)(*(int*)((nint)render + 116)), style);
    }

    /// <summary>
    /// Has an empty body, so calling it has no effect.
    /// </summary>
    internal static unsafe void ApplyDefaults(RenderContext* render, ShapeStyle* style, ByteBuffer* buffer) {
    }

    /// <summary>
    /// Has an empty body, so calling it has no effect.
    /// </summary>
    internal static unsafe void SkipShape(RenderContext* render, ShapeStyle* style) {
    }

    internal static unsafe void DrawShape(RenderContext* render, ShapeStyle* style, double x1, double y1, double x2, double y2, double x3, double y3, uint color, int flags, uint* pattern, int patternLength) {
        // Passes the style, the points (x1, y1) and (x2, y2), the color, flags and pattern on to
        // a, together with the render's context.
        a((DocumentContext*)(*(int*)((nint)render + 116)), style, x1, y1, x2, y2, color, flags, pattern, patternLength);
    }

    /// <summary>
    /// Wraps an existing buffer. Slot 4 is set to 0 here but to 1 in OpenStream, and FreeStream
    /// uses that flag to decide whether the options at offset 12 go to a. The count at 28 starts at
    /// 1 for the single holder, and the handle at 32 is set up by a.
    /// </summary>
    internal static unsafe ByteStream* InitStream(ByteStream* stream, ByteBuffer* buffer) {
        *(int*)stream = (int)buffer;
        *(int*)((nint)stream + 8) = 0;
        *(int*)((nint)stream + 4) = 0;
        *(int*)((nint)stream + 12) = 0;
        *(int*)((nint)stream + 16) = 0;
        *(int*)((nint)stream + 20) = 0;
        *(int*)((nint)stream + 24) = 0;
        *(int*)((nint)stream + 28) = 1;
        a((ReferenceHandle*)((nint)stream + 32));
        return stream;
    }

    /// <summary>
    /// Builds a buffer from the path inside an 8-byte block. If that step throws, the block goes to
    /// c and the exception is rethrown. Unlike InitStream, this records the length, options and
    /// flags, and sets slot 4 to 1.
    /// </summary>
    internal static unsafe ByteStream* OpenStream(ByteStream* stream, sbyte* path, int length, StreamOptions* options, int flags) {
        ByteBuffer* allocated = (ByteBuffer*)c(8u);
        ByteBuffer* buffer = null;
        if (allocated != null) {
            try {
                buffer = c(allocated, path);
            } catch {
                c((void*)allocated);
                throw;
            }
        }
        *(int*)stream = (int)buffer;
        *(int*)((nint)stream + 8) = length;
        *(int*)((nint)stream + 4) = 1;
        *(int*)((nint)stream + 12) = (int)options;
        *(int*)((nint)stream + 16) = flags;
        *(int*)((nint)stream + 20) = 0;
        *(int*)((nint)stream + 24) = 0;
        *(int*)((nint)stream + 28) = 1;
        a((ReferenceHandle*)((nint)stream + 32));
        return stream;
    }

    /// <summary>
    /// Tears down what the stream holds. The buffer's inner pointer at offset 4 goes to c, then the
    /// buffer itself. The options go to a only when slot 4 is 0, the value at 20 goes to a if it is
    /// set, and d finishes the handle at 32. The stream block itself is left for ReleaseStream.
    /// </summary>
    internal static unsafe void FreeStream(ByteStream* stream) {
        ByteBuffer* buffer = (ByteBuffer*)(*(int*)stream);
        if (buffer != null) {
            c((void*)(*(int*)((nint)buffer + 4)));
            c((void*)buffer);
        }
        uint extra;
        if (*(int*)((nint)stream + 4) == 0) {
            uint options = (uint)(*(int*)((nint)stream + 12));
            if (options != 0u) {
                a((void*)options);
            }
        }
        extra = (uint)(*(int*)((nint)stream + 20));
        if (extra != 0u) {
            a((void*)extra);
        }
        d((ReferenceHandle*)((nint)stream + 32));
    }

    /// <summary>
    /// Decrements the count at 28 between calls to c and b on the handle at 32, and records whether
    /// it reached zero before b runs. Only the call that brings the count to zero runs FreeStream
    /// and passes the stream to c. With the starting count of 1, a single call is enough.
    /// </summary>
    internal static unsafe void ReleaseStream(ByteStream* stream) {
        ReferenceHandle* handle = (ReferenceHandle*)((nint)stream + 32);
        c(handle);
        *(int*)((nint)stream + 28) = *(int*)((nint)stream + 28) + -1;
        bool released = *(int*)((nint)stream + 28) == 0;
        b(handle);
        if (released) {
            FreeStream(stream);
            c((void*)stream);
        }
    }

    /// <summary>
    /// Zeroes the four 4-byte slots that ReleaseTable walks, so an unused slot reads as empty.
    /// </summary>
    internal static unsafe ChunkTable* InitTable(ChunkTable* table) {
        *(int*)table = 0;
        *(int*)((nint)table + 4) = 0;
        *(int*)((nint)table + 8) = 0;
        *(int*)((nint)table + 12) = 0;
        return table;
    }

    /// <summary>
    /// Visits exactly four slots, at offsets 0, 4, 8 and 12. Each non-null stream goes through the
    /// same steps as ReleaseStream. A stream held in several slots therefore loses one count per
    /// slot.
    /// </summary>
    internal static unsafe void ReleaseTable(ChunkTable* table) {
        ByteStream* stream;
        int index = 0;
        do {
            ReferenceHandle* handle;
            uint entry = (uint)(*(int*)(index * 4 + (nint)table));
            if (entry != 0u) {
                stream = (ByteStream*)entry;
                handle = (ReferenceHandle*)((nint)stream + 32);
                c(handle);
                *(int*)((nint)stream + 28) = *(int*)((nint)stream + 28) + -1;
                bool released = *(int*)((nint)stream + 28) == 0;
                b(handle);
                if (released) {
                    FreeStream(stream);
                    c((void*)stream);
                }
            }
            index = index + 1;
        } while (index < 4);
    }

    /// <summary>
    /// When the array at offset 8 is set, each of its entries goes to bql, 16 bytes apart, up to
    /// the count at offset 4. The array then goes to c. Example: a count of 3 visits offsets 0, 16
    /// and 32. The value at offset 12 goes to a if it is set.
    /// </summary>
    internal static unsafe void FreeList(ListBuffer* list) {
        int offset, index;
        if (*(int*)((nint)list + 8) != 0) {
            index = 0;
            if (0 < *(int*)((nint)list + 4)) {
                offset = 0;
                do {
                    bql(offset + *(int*)((nint)list + 8));
                    index = index + 1;
                    offset = offset + 16;
                } while (index < *(int*)((nint)list + 4));
            }
            c((void*)(*(int*)((nint)list + 8)));
        }
        void* extra = (void*)(*(int*)((nint)list + 12));
        if (extra != null) {
            a(extra);
        }
    }

    /// <summary>
    /// Passes the data at offset 8 and the value at 52 to a when they are set, and hands the
    /// embedded table at 32 to bql. The list at 60 goes through FreeList before its block is passed
    /// to c.
    /// </summary>
    internal static unsafe void FreeLayout(ObjectTable* table) {
        ListBuffer* list;
        uint listHandle, extra;
        void* data = (void*)(*(int*)((nint)table + 8));
        if (data != null) {
            a(data);
        }
        bql((CharTable*)((nint)table + 32));
        extra = (uint)(*(int*)((nint)table + 52));
        if (extra != 0u) {
            a((void*)extra);
        }
        listHandle = (uint)(*(int*)((nint)table + 60));
        if (listHandle != 0u) {
            list = (ListBuffer*)listHandle;
            FreeList(list);
            c((void*)list);
        }
    }

    /// <summary>
    /// Stores the flag 1, the width, height, mode and settings. It copies at most 16 bytes of data
    /// into the inline area at offset 76 and records the number copied at 92. Example: a length of
    /// 20 copies 16 bytes and stores 16, and a length of 5 copies 5. A negative length copies
    /// nothing and is stored as given.
    /// </summary>
    internal static unsafe void InitLayout(ObjectTable* table, int width, int height, byte* data, int length, int mode, LayoutSettings settings) {
        *(int*)((nint)table + 64) = 1;
        *(int*)((nint)table + 68) = width;
        *(int*)((nint)table + 72) = height;
        int index;
        int* count = (int*)((nint)table + 92);
        if (length <= 16) {
            *count = length;
        } else {
            *count = 16;
        }
        byte* target = (byte*)((nint)table + 76);
        for (index = 0; index < *count; index++) {
            target[index] = data[index];
        }
        *(int*)((nint)table + 96) = mode;
        *(int*)((nint)table + 100) = (int)settings;
    }

    /// <summary>
    /// Reads leading characters accepted by e, adding each as its code minus 48 to ten times the
    /// running value. It stops at the first rejected character, at the terminator, or after ten
    /// characters. Example: "123x" gives 123, and an empty string gives 0. Ten digits can exceed
    /// the uint range, and the value then wraps unless the build checks arithmetic.
    /// </summary>
    internal static unsafe uint ParseNumber(ObjectTable* table, sbyte* text) {
        sbyte* current;
        int digits;
        uint value = 0u;
        current = text;
        digits = 0;
        if (*text != 0) {
            while (e((int)(*current)) != 0 && digits < 10) {
                value = (uint)(*current) + value * 10u - 48u;
                current = current + 1;
                digits = digits + 1;
                if (*current == 0) {
                    break;
                }
            }
        }
        return value;
    }
}
